// Stand-in for DevExpress, which no registry serves: a function of the criteria language (text, dates, maths, Iif/IsNull, types) over its operands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands)
        {
            OperatorType = operatorType;
            Operands.AddRange(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        public override object Evaluate(object target)
        {
            switch (OperatorType)
            {
                case FunctionOperatorType.Iif:
                    // Iif(condition, value, [condition, value, ...] else): only the chosen value is evaluated.
                    int i = 0;
                    for (; i + 1 < Operands.Count; i += 2)
                        if (Fit(Operands[i], target))
                            return Operands[i + 1].Evaluate(target);
                    return Operands[i].Evaluate(target);
                case FunctionOperatorType.IsNull:
                    return Operands[0].Evaluate(target) ?? Operands[1].Evaluate(target);
                case FunctionOperatorType.Now: return DateTime.Now;
                case FunctionOperatorType.Today: return DateTime.Today;
                case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
            }
            object[] values = Operands.Select(o => o?.Evaluate(target)).ToArray();
            switch (OperatorType)
            {
                case FunctionOperatorType.IsNullOrEmpty: return values[0] == null || values[0] as string == string.Empty;
                case FunctionOperatorType.Concat: return string.Concat(values.Select(Text));
                case FunctionOperatorType.IsExactType: return values[0] != null && values[0].GetType().FullName == Text(values[1]);
                case FunctionOperatorType.IsInstanceOfType:
                    if (values[0] == null) return false;
                    Type type = values[0].GetType();
                    if (type.GetInterfaces().Any(t => t.FullName == Text(values[1]))) return true;
                    for (; type != null; type = type.BaseType)
                        if (type.FullName == Text(values[1])) return true;
                    return false;
            }
            if (values.Any(v => v == null))
                return null;
            object value = values[0];
            switch (OperatorType)
            {
                case FunctionOperatorType.Upper: return Text(value).ToUpperInvariant();
                case FunctionOperatorType.Lower: return Text(value).ToLowerInvariant();
                case FunctionOperatorType.Trim: return Text(value).Trim();
                case FunctionOperatorType.Len: return Text(value).Length;
                case FunctionOperatorType.Substring:
                    return values.Length > 2 ? Text(value).Substring(Whole(values[1]), Whole(values[2])) : Text(value).Substring(Whole(values[1]));
                case FunctionOperatorType.Replace: return Text(value).Replace(Text(values[1]), Text(values[2]));
                case FunctionOperatorType.PadLeft:
                    return Text(value).PadLeft(Whole(values[1]), values.Length > 2 ? Text(values[2])[0] : ' ');
                case FunctionOperatorType.PadRight:
                    return Text(value).PadRight(Whole(values[1]), values.Length > 2 ? Text(values[2])[0] : ' ');
                case FunctionOperatorType.StartsWith: return Text(value).StartsWith(Text(values[1]), StringComparison.Ordinal);
                case FunctionOperatorType.EndsWith: return Text(value).EndsWith(Text(values[1]), StringComparison.Ordinal);
                case FunctionOperatorType.Contains: return Text(value).Contains(Text(values[1]));
                case FunctionOperatorType.AddTicks: return Date(value).AddTicks(Convert.ToInt64(values[1], CultureInfo.InvariantCulture));
                case FunctionOperatorType.AddMilliSeconds: return Date(value).AddMilliseconds(Number(values[1]));
                case FunctionOperatorType.AddSeconds: return Date(value).AddSeconds(Number(values[1]));
                case FunctionOperatorType.AddMinutes: return Date(value).AddMinutes(Number(values[1]));
                case FunctionOperatorType.AddHours: return Date(value).AddHours(Number(values[1]));
                case FunctionOperatorType.AddDays: return Date(value).AddDays(Number(values[1]));
                case FunctionOperatorType.AddMonths: return Date(value).AddMonths(Whole(values[1]));
                case FunctionOperatorType.AddYears: return Date(value).AddYears(Whole(values[1]));
                case FunctionOperatorType.AddTimeSpan: return Date(value) + (TimeSpan)values[1];
                case FunctionOperatorType.GetDate: return Date(value).Date;
                case FunctionOperatorType.GetTimeOfDay: return Date(value).TimeOfDay.Ticks;
                case FunctionOperatorType.GetMilliSecond: return Date(value).Millisecond;
                case FunctionOperatorType.GetSecond: return Date(value).Second;
                case FunctionOperatorType.GetMinute: return Date(value).Minute;
                case FunctionOperatorType.GetHour: return Date(value).Hour;
                case FunctionOperatorType.GetDay: return Date(value).Day;
                case FunctionOperatorType.GetDayOfWeek: return (int)Date(value).DayOfWeek;
                case FunctionOperatorType.GetDayOfYear: return Date(value).DayOfYear;
                case FunctionOperatorType.GetMonth: return Date(value).Month;
                case FunctionOperatorType.GetYear: return Date(value).Year;
                case FunctionOperatorType.DateDiffTick: return Date(values[1]).Ticks - Date(value).Ticks;
                case FunctionOperatorType.DateDiffMilliSecond: return Boundaries(value, values[1], TimeSpan.TicksPerMillisecond);
                case FunctionOperatorType.DateDiffSecond: return Boundaries(value, values[1], TimeSpan.TicksPerSecond);
                case FunctionOperatorType.DateDiffMinute: return Boundaries(value, values[1], TimeSpan.TicksPerMinute);
                case FunctionOperatorType.DateDiffHour: return Boundaries(value, values[1], TimeSpan.TicksPerHour);
                case FunctionOperatorType.DateDiffDay: return Boundaries(value, values[1], TimeSpan.TicksPerDay);
                case FunctionOperatorType.DateDiffMonth: return (Date(values[1]).Year - Date(value).Year) * 12 + Date(values[1]).Month - Date(value).Month;
                case FunctionOperatorType.DateDiffYear: return Date(values[1]).Year - Date(value).Year;
                case FunctionOperatorType.Abs:
                    return value is decimal m ? Math.Abs(m) : value is int n ? Math.Abs(n) : value is long g ? Math.Abs(g) : (object)Math.Abs(Number(value));
                case FunctionOperatorType.Round:
                    int digits = values.Length > 1 ? Whole(values[1]) : 0;
                    return value is decimal d ? Math.Round(d, digits) : (object)Math.Round(Number(value), digits);
                case FunctionOperatorType.Floor: return value is decimal f ? Math.Floor(f) : (object)Math.Floor(Number(value));
                case FunctionOperatorType.Ceiling: return value is decimal c ? Math.Ceiling(c) : (object)Math.Ceiling(Number(value));
                case FunctionOperatorType.Max: return Compare(value, values[1]) >= 0 ? value : values[1];
                case FunctionOperatorType.Min: return Compare(value, values[1]) <= 0 ? value : values[1];
                case FunctionOperatorType.Power: return Math.Pow(Number(value), Number(values[1]));
                case FunctionOperatorType.Sqrt: return Math.Sqrt(Number(value));
            }
            throw new NotSupportedException(OperatorType.ToString());
        }

        private static string Text(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        private static double Number(object value) => Convert.ToDouble(value, CultureInfo.InvariantCulture);

        private static int Whole(object value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);

        private static DateTime Date(object value) => Convert.ToDateTime(value, CultureInfo.InvariantCulture);

        /// <summary>How many boundaries of the unit lie between the two dates (DateDiffDay counts midnights).</summary>
        private static int Boundaries(object start, object end, long unit) => (int)(Date(end).Ticks / unit - Date(start).Ticks / unit);

        public override string ToString()
        {
            return OperatorType + "(" + string.Join(", ", Operands) + ")";
        }
    }
}
