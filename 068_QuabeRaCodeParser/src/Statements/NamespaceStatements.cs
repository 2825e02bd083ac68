/*
 * Wraps generated class text in a namespace block and formats using directives; both methods
 * insert their arguments verbatim, so the namespace must be a valid dotted name.
 */
using System;

namespace QuabeRa.CodeParser.Statements
{
    public class NamespaceStatements
    {
        public static string GetClassNamespaceCode(string nameSpace, string body)
        {
            return String.Format(
                @"namespace {0}
                                  {{
                                       {1}

                                   }}", nameSpace, body);
        }

        public static string GetUsingStatementCode(string nameSpace)
        {
            return String.Format("using {0};", nameSpace);
        }
    }
}
