/*
 * Sets the InstanceType app setting to CS, HQ or SS, first in global.config beside the running
 * executable and then in the web.config of each service folder the chosen type uses. Execute
 * validates the -t value and checks that global.config exists before writing anything; it returns
 * -1 on failure and 0 otherwise. UpdateGlobalConfig and UpdateWebConfig apply the same rule to
 * each file: leave it unchanged when the value already matches, overwrite an existing entry, or
 * append a new add element under appSettings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CliSharp;
using CydeRex;
using static WELVANIX.Data.SqlHelper;

namespace SgCli.Commands.Config
{
    [CliCommand("instancetype", "Set InstanceType in global.config")]
    class InstanceType : ICliCommand
    {
        [CliCommandParameter("t", "CS,HQ,SS")]
        public string NewValue { get; set; }

        public int Execute()
        {
            if (string.IsNullOrEmpty(NewValue))
            {
                Console.WriteLine("ERROR: -t param is required");
                return -1;
            }

            // Accepts any letter case here; the value is stored and compared in upper case.
            NewValue = NewValue.ToUpper();
            // After upper-casing, 'hq' passes as HQ, while any other value such as 'XX' is
            // rejected before any file is touched.
            if ((NewValue.ToUpper()!="CS") && (NewValue.ToUpper()!="HQ") && (NewValue.ToUpper()!="SS"))
            {
                Console.WriteLine("ERROR: invalid instance type.  Must be CS,HQ or SS");
                return -1;
            }

            var global_config_path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "global.config");

            if (!File.Exists(global_config_path))
            {
                Console.WriteLine("ERROR: " + global_config_path + " not found");
                return -1;
            }


            // Each service folder gets its own web.config update. CS and SS update SgStoreService,
            // HQ updates SgHqService, HQ and SS update SgDwService, and SgCronDService is updated
            // for all three types.
            UpdateGlobalConfig(global_config_path);

            if ((NewValue=="SS") || (NewValue=="CS"))
            {
                string storeDir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgStoreService");
                UpdateWebConfig(storeDir);
            }

            if (NewValue == "HQ")
            {
                string storeDir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgHqService");
                UpdateWebConfig(storeDir);
            }

            if ((NewValue == "HQ") || (NewValue == "SS"))
            {
                string storeDir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgDwService");
                UpdateWebConfig(storeDir);
            }

            var cron_dir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgCronDService");
            UpdateWebConfig(cron_dir);

            return 0;
        }


        /// <summary>
        /// Reads global.config, whose root element is appSettings, and writes the file only when
        /// the stored value differs from NewValue or the entry is absent.
        /// </summary>
        private void UpdateGlobalConfig(string path)
        {
           var doc = new global::System.Xml.XmlDocument();

            doc.Load(path);

            var appKeyNode = doc.SelectSingleNode("/appSettings/add[@key='InstanceType']");

            if (appKeyNode != null)
            {
                var existing = appKeyNode.Attributes["value"].InnerText;

                if (existing == NewValue)
                {
                    Console.WriteLine("InstanceType is already " + NewValue + " in " + path);
                    return;
                }


                appKeyNode.Attributes["value"].InnerText = NewValue;
                doc.Save(path);

                Console.WriteLine("InstanceType changed from '" + existing + "' to '" + NewValue + "'");
            }
            else
            {
                var e = doc.SelectSingleNode("/appSettings");

                // The new entry is appended as an add element with key InstanceType and value
                // NewValue at the end of appSettings.
                var x = doc.CreateNode(global::System.Xml.XmlNodeType.Element, "add", "");

                (x as global::System.Xml.XmlElement).SetAttribute("key", "InstanceType");
                (x as global::System.Xml.XmlElement).SetAttribute("value", NewValue);

                e.AppendChild(x);

                doc.Save(path);

                Console.WriteLine("InstanceType set to '" + NewValue + "' in " + path);
            }


        }

        /// <summary>
        /// Same update as UpdateGlobalConfig but for dir\web.config, where appSettings sits under
        /// configuration. A missing web.config is reported on the console and skipped, so Execute
        /// carries on with the remaining folders.
        /// </summary>
        private void UpdateWebConfig(string dir)
        {
            string path = Path.Combine(dir, "web.config");

            if (!File.Exists(path))
            {
                Console.WriteLine(path + " not found");
                return;
            }

            var doc = new global::System.Xml.XmlDocument();

            doc.Load(path);

            var appKeyNode = doc.SelectSingleNode("/configuration/appSettings/add[@key='InstanceType']");

            if (appKeyNode != null)
            {
                var existing = appKeyNode.Attributes["value"].InnerText;

                // The comparison is exact and case-sensitive; since NewValue is upper case, a
                // stored 'hq' is rewritten as 'HQ'.
                if (existing == NewValue)
                {
                    Console.WriteLine("InstanceType is already " + NewValue + " in " + path);
                    return;
                }

                appKeyNode.Attributes["value"].InnerText = NewValue;
                doc.Save(path);

                Console.WriteLine("InstanceType changed from '" + existing + "' to '" + NewValue + "' in " + path);
            }
            else
            {
                var e = doc.SelectSingleNode("/configuration/appSettings");

                var x = doc.CreateNode(global::System.Xml.XmlNodeType.Element, "add", "");

                (x as global::System.Xml.XmlElement).SetAttribute("key", "InstanceType");
                (x as global::System.Xml.XmlElement).SetAttribute("value", NewValue);

                e.AppendChild(x);

                doc.Save(path);

                Console.WriteLine("InstanceType set to '" + NewValue + "' in " + path);
            }

        }
    }

}
