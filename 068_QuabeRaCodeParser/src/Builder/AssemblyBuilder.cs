/*
 * Collects using directives and class builders, joins their generated source into one compilation
 * unit and compiles it with the CodeDom C# provider into an assembly file. Callers add usings and
 * builders, set Namespace, and then call CreateAssembly, which runs GenerateCode first. Compiler
 * errors are raised as a ClassBuilderException and no assembly is returned.
 */
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using System.IO;
using System;
using QuabeRa.CodeParser.Interfaces;
using QuabeRa.CodeParser.Exceptions;
using QuabeRa.CodeParser.Statements;

namespace QuabeRa.CodeParser.Builder
{
    public class AssemblyBuilder
    {
        /// <summary>
        /// Written before every directive and class, so the generated source starts with a line
        /// break.
        /// </summary>
        private const string space = "\r\n";

        private List<IClassBuilder> classes = new List<IClassBuilder>();
        private List<string> usingStatements = new List<string>();

        public AssemblyBuilder() { }

        public string Namespace { get; set; }

        public void AddUsingStatement(string nameSpace)
        {
            usingStatements.Add(NamespaceStatements.GetUsingStatementCode(nameSpace));
        }

        public void AddClassBuilder(IClassBuilder builder)
        {
            if (builder != null)
            {
                classes.Add(builder);
            }
        }

        /// <summary>
        /// Emits every using directive first, then one namespace block that wraps each builder's
        /// class code in the order added. Namespace is inserted verbatim and must hold a valid
        /// name.
        /// </summary>
        private string GenerateCode()
        {
            string statements = "";
            string body = "";

            foreach (var item in usingStatements)
            {
                statements += space + item;
            }

            foreach (var item in classes)
            {
                body += space + item.GetClassCode();
            }

            statements += space + NamespaceStatements.GetClassNamespaceCode(Namespace, body);

            return statements;
        }

        public Assembly CreateAssembly(List<string> referencedAssemblies, string assemblyName, string assemblyPath)
        {
            var code = GenerateCode();

            #region "Assembler"

            CodeDomProvider provider = new Microsoft.CSharp.CSharpCodeProvider();

            CompilerParameters compilerparams = new CompilerParameters();

            foreach (var item in referencedAssemblies)
            {
                compilerparams.ReferencedAssemblies.Add(item);
            }


            compilerparams.GenerateExecutable = false;
            // The assembly is written to disk under assemblyName rather than kept only in memory,
            // and CompiledAssembly then loads it from that file.
            compilerparams.GenerateInMemory = false;
            compilerparams.OutputAssembly = assemblyName;
            #endregion "Assembler"

            if (!Directory.Exists(assemblyPath))
            {
                Directory.CreateDirectory(assemblyPath);
            }

            // Changes the current directory for the whole process, so relative paths used
            // afterwards, including by other threads, resolve against assemblyPath.
            Environment.CurrentDirectory = assemblyPath;

            CompilerResults results = provider.CompileAssemblyFromSource(compilerparams, code);

            if (results.Errors.HasErrors)
            {
                var message = "Generated assembly failed. <br/>";

                // Errors also holds warnings, so every entry is listed, each followed by an HTML
                // line break.
                foreach (var item in results.Errors)
                {
                    message += item.ToString() + " <br/>";
                }

                throw new ClassBuilderException(message);
            }

            return results.CompiledAssembly;
        }
    }
}
