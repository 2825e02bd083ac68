/*
 * Turns a DevExpress criteria tree into the text of an MS SQL WHERE condition. GetMsSqlWhere
 * builds a generator for the given server version, hands it the two lookup tables keyed by
 * property name, and lets its Process method walk the tree. Property operands become prefix.[name]
 * column references, wrapped in ISNULL when a fallback is listed. Constants and binary operators
 * are formatted through MsSqlFormatterHelper, and the other node kinds are handled by
 * BaseWhereGenerator.
 */
namespace DevExpress.Data.Filtering {
    using System;
    using System.Collections.Generic;

    using DevExpress.Data.Db;
    using System.Data.Common;
    using DevExpress.Data.Filtering.Helpers;
    using static DevExpress.Data.Db.MsSqlFormatterHelper;

    public static class CustomCriteriaToWhereClauseHelper {
        /// <summary>
        /// Both tables are used as given. Every property name reached in op must have a
        /// ColumnPrefixes entry, or the indexer throws KeyNotFoundException.
        /// </summary>
        public static string GetMsSqlWhere(CriteriaOperator op, MSSqlServerVersion sqlServerVersion, Dictionary<string, string> isNullableOperands, Dictionary<string, string> columnPrefixes) {
            CustomMsSqlWhereGenerator generator = new CustomMsSqlWhereGenerator(sqlServerVersion);
            generator.IsNullableOperands = isNullableOperands;
            generator.ColumnPrefixes = columnPrefixes;
            return generator.Process(op);
        }
    }

    public class CustomMsSqlWhereGenerator : BaseWhereGenerator, ICriteriaVisitor<String> {
        private MSSqlServerVersion sqlServerVersion;

        public Dictionary<string, string> IsNullableOperands { get; set; }
        public Dictionary<string, string> ColumnPrefixes { get; set; }

        public CustomMsSqlWhereGenerator(MSSqlServerVersion sqlServerVersion) {
            // Starts with an empty nullable map, so properties without an entry become plain
            // column references. ColumnPrefixes gets no default and must be assigned before
            // Process runs.
            IsNullableOperands = new Dictionary<string, string>();
            this.sqlServerVersion = sqlServerVersion;
        }

        /// <summary>
        /// Example: prefix t for property Amount gives t.[Amount]. With an IsNullableOperands entry
        /// of 0 it gives ISNULL(t.[Amount], 0). The fallback text is inserted verbatim.
        /// </summary>
        protected override string FormatOperandProperty(OperandProperty operand) {
            if (!IsNullableOperands.ContainsKey(operand.PropertyName))
                return String.Format("{0}.[{1}]", ColumnPrefixes[operand.PropertyName], operand.PropertyName);
            return String.Format("ISNULL({0}.[{1}], {2})", ColumnPrefixes[operand.PropertyName], operand.PropertyName,
                IsNullableOperands[operand.PropertyName]);
        }

        string ICriteriaVisitor<string>.Visit(OperandValue theOperand) {
            object value = theOperand.Value;
            // A null constant becomes the SQL literal null. Other values are formatted for the
            // configured server version.
            if (value == null)
                return "null";
            return MsSqlFormatterHelper.FormatConstant(value, sqlServerVersion);
        }

        string ICriteriaVisitor<String>.Visit(BinaryOperator theOperator) {
            // Both operands are rendered first, left before right, and the finished strings are
            // then joined by the operator-specific format.
            String left = Process(theOperator.LeftOperand);
            String right = Process(theOperator.RightOperand);

            return MsSqlFormatterHelper.FormatBinary(theOperator.OperatorType, left, right);
        }

    }


}
