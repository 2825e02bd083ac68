/*
 * Wraps generated class code in a namespace block and forms using directives. Both methods insert
 * their arguments verbatim without checking them.
 */
namespace QuabeRa.CodeParser
{
    public class NamespaceStatements
    {
        public static string GetClassNamespaceCode(string nameSpace, string body)
        {
            return string.Format(@"namespace {0}
                                  {{
                                       {1}

                                   }}", nameSpace, body);
        }

        public static string GetUsingStatementCode(string nameSpace)
        {
            return string.Format(@"using {0};", nameSpace);
        }
    }
}
