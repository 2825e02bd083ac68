/*
 * Runs commands chosen by command-line arguments from classes that reflection finds in the entry
 * assembly. Execute reads the first argument as a group, matched against type namespaces, and the
 * second as a command name, matched against CliCommandAttribute.Name ignoring case. The remaining
 * arguments become dash-prefixed key/value pairs that fill the command's
 * CliCommandParameterAttribute properties, or their defaults, before its Execute result is
 * returned. ShowCliUsage and ShowCommandUsage write help text to the console and return 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace CliSharp
{
    public sealed class CliApp
    {
        /// <summary>
        /// The single instance, built once by the static constructor; the private constructor keeps
        /// other code from creating more.
        /// </summary>
        static readonly CliApp _instance;

        static CliApp() => _instance = new CliApp();

        CliApp() { }

        public static CliApp Instance => _instance;

        public int Execute(string[] args)
        {
            if (!args.Any())
            {
                return ShowCliUsage();
            }

            var groupName = args[0];
            // Types implementing ICliCommand; the query is deferred, so each Count and Where below
            // runs the reflection scan again.
            var commands = Assembly.GetEntryAssembly().GetTypes().Where(x => x.GetInterfaces().Contains(typeof(ICliCommand)));

            if (commands.Count() == 0)
            {
                Console.WriteLine($"No commands founds");
                return -1;
            }

            // Only the namespace is lower-cased, so the group must be typed in lower case to
            // match; Contains also lets "git" match a namespace ending ".commands.github".
            var commandsGroup = commands.Where(x => x.Namespace.ToLower().Contains($".commands.{groupName}"));

            if (commandsGroup.Count() == 0)
            {
                Console.WriteLine($"No commands match group '{groupName}'");
                return -1;
            }

            // With only a group given, the usage of every command in that group is printed and
            // nothing runs.
            if (args.Length == 1)
            {
                Console.WriteLine($"\r\n'{args[0]}' commands:\r\n");
                foreach (var command in commandsGroup)
                {
                    var cmdAttr = command.GetCustomAttribute(typeof(CliCommandAttribute)) as CliCommandAttribute;
                    var propInfos = command.GetProperties().Where(x => Attribute.IsDefined(x, typeof(CliCommandParameterAttribute)));
                    ShowCommandUsage(args[0], cmdAttr?.Name, propInfos);
                }
                Console.WriteLine("");

                return 0;
            }

            var commandName = args[1];
            var commandType = commandsGroup.Where(x => ((x.GetCustomAttribute(typeof(CliCommandAttribute)) as CliCommandAttribute)?.Name.ToLower() == commandName.ToLower())).FirstOrDefault();
            if (commandType == null)
            {
                Console.WriteLine($"No command named '{commandName}'");
                return -1;
            }

            var dictionary = new Dictionary<string, string>();
            var key = "";
            var value = "";
            if (args.Length > 2)
            {
                // Each "-key" starts a new pair and stores the previous one; a plain token becomes
                // the current value. For "-u http -v" this gives u="http" and v="". For "-m a b"
                // it gives m="b", and tokens before any dash are stored under the empty key.
                for (var i = 2; i < args.Length; i++)
                {
                    var currValue = args[i];
                    if (currValue.StartsWith($"-"))
                    {
                        if (key != "")
                            dictionary[key] = value;

                        key = currValue.Substring(1);
                        value = "";
                    }
                    else
                    {
                        value = currValue;
                    }
                }

                // Stores the last pending pair, which the loop never reaches because nothing
                // follows it; a repeated key keeps its last value.
                dictionary[key] = value;
            }

            var properties = commandType.GetProperties().Where(x => Attribute.IsDefined(x, typeof(CliCommandParameterAttribute)));

            // "-h" anywhere among the parameters prints this command's usage instead of running
            // it.
            if (dictionary.ContainsKey("h"))
                return ShowCommandUsage(groupName, commandName, properties);


            // Activator.CreateInstance needs a public parameterless constructor on the command
            // type.
            var commandInstance = (ICliCommand)Activator.CreateInstance(commandType);
            foreach (var property in properties)
            {
                var propertyAttr = property.GetCustomAttribute(typeof(CliCommandParameterAttribute)) as CliCommandParameterAttribute;
                if (dictionary.ContainsKey(propertyAttr.Name))
                {
                    // A bool is set to true whenever its key is present, whatever value follows.
                    // An int goes through Int32.Parse, so a missing or non-numeric value throws. A
                    // property of any other type is left unset when given.
                    if (property.PropertyType == typeof(string))
                        property.SetValue(commandInstance, dictionary[propertyAttr.Name]);
                    else if (property.PropertyType == typeof(bool))
                        property.SetValue(commandInstance, true);
                    else if (property.PropertyType == typeof(int))
                        property.SetValue(commandInstance, Int32.Parse(dictionary[propertyAttr.Name]));
                }
                else
                {
                    // Absent parameters get the attribute's DefaultValue, which SetValue must be
                    // able to assign to the property's type.
                    property.SetValue(commandInstance, propertyAttr.DefaultValue);
                }
            }
            var result = commandInstance.Execute();
            // A result of -1 is treated as a usage error: usage is printed, and -1 is still
            // returned.
            if (result == -1)
            {
                ShowCommandUsage(args[0], commandName, properties);
            }
            return result;
        }

        static int ShowCliUsage()
        {
            Console.WriteLine($"Usage: {Assembly.GetEntryAssembly().GetName().Name} [group] [command] [parameters]");
            Console.WriteLine($"");

            // Lists every type carrying CliCommandAttribute, whether or not it implements
            // ICliCommand, sorted so that commands of one namespace are printed together.
            var commands = Assembly.GetEntryAssembly().GetTypes().Where(x => x.GetCustomAttribute(typeof(CliCommandAttribute)) != null).OrderBy(x => x.Namespace).ThenBy(x => x.Name);

            string currGroup = null;
            foreach (var command in commands)
            {
                // The header shown is the last namespace segment, printed only when it differs
                // from the previous command's.
                var group = command.Namespace.Split('.').Last();
                if (currGroup == null || currGroup != group)
                {
                    if (currGroup != null)
                        Console.WriteLine();

                    currGroup = group;
                    using (new ConsoleColorChanger(ConsoleColor.Cyan))
                    {
                        Console.WriteLine($"{currGroup.ToLower()}");
                    }
                }

                var cmdAttr = command.GetCustomAttribute(typeof(CliCommandAttribute)) as CliCommandAttribute;
                // The name is left-aligned in 15 columns so the descriptions line up.
                var line = $"  {cmdAttr?.Name,-15}: {cmdAttr?.Description}";
                Console.WriteLine(line);
            }

            return 0;
        }

        /// <summary>
        /// Builds a one-line synopsis of every parameter, followed by one description line per
        /// parameter.
        /// </summary>
        static int ShowCommandUsage(string groupName, string commandName, IEnumerable<PropertyInfo> propInfos)
        {
            var sb = new StringBuilder();
            var paramDescriptions = new StringBuilder();
            paramDescriptions.AppendLine();

            sb.AppendFormat("Usage: {0} {1}", groupName, commandName);
            foreach (var propInfo in propInfos)
            {
                var attr = propInfo.GetCustomAttribute(typeof(CliCommandParameterAttribute)) as CliCommandParameterAttribute;
                sb.AppendFormat(" [-{0}]", attr.Name);
                // A default shows only when its ToString is non-empty, so null and "" defaults are
                // hidden while false appears as "False".
                var defaultValue = "";
                if (!string.IsNullOrEmpty(attr.DefaultValue?.ToString()))
                    defaultValue = $" (default:{attr.DefaultValue})";

                paramDescriptions.AppendFormat("\r\n-{0,-2}: {1} {2}", attr.Name, attr.Description, defaultValue);
            }

            sb.Append(paramDescriptions.ToString());
            Console.WriteLine(sb.ToString());
            Console.WriteLine("");
            return 0;
        }
    }

    /// <summary>
    /// Marks a command class; Name is what the second argument is matched against.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CliCommandAttribute : Attribute
    {
        public string Name { get; set; }
        public string Description { get; set; }

        public CliCommandAttribute(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }

    /// <summary>
    /// Marks a settable property; Name is the key typed after the dash.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CliCommandParameterAttribute : Attribute
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object DefaultValue { get; set; }
        public CliCommandParameterAttribute(string name, string description = null, object defaultValue = null)
        {
            Name = name;
            Description = description;
            DefaultValue = defaultValue;
        }
    }

    /// <summary>
    /// Commands return an exit code, and -1 makes Execute print their usage.
    /// </summary>
    public interface ICliCommand
    { 
        int Execute();
    }
}
