/*
 * Holds the program's settings and converts them to and from two forms: XML through XmlSerializer,
 * and a space-separated argument string that GetSoftwareSetting reads back from an args array. The
 * two argument methods must agree on the order CanCustomize, Datalocation, Version, Test,
 * ImageLocation.
 */
namespace QuabeRa.Core.Settings
{
    using System;
    using System.Xml;
    using System.IO;
    using System.Xml.Serialization;
    using Core.Enums;

    public class SoftwareSetting
    {
        public bool CanCustomize { get; set; }
        public string Datalocation { get; set; }

        public string ImageLocation { get; set; }
        public SoftwareNameType Version { get; set; }

        public bool Test { get; set; }

        public static string SerializeSetting(SoftwareSetting setting)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(setting.GetType());
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            // The output has no XML declaration. Registering a single namespace with an empty
            // prefix keeps the serializer from writing the default xsi and xsd declarations.
            xmlWriterSettings.OmitXmlDeclaration = true;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, "http://schemas.vendor.example/lib/");
            StringWriter sw = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(sw, xmlWriterSettings))
            {
                xmlSerializer.Serialize(writer, setting, ns);
            }
            return sw.ToString();
        }

        public static SoftwareSetting DeserializeSetting(string settingXml)
        {
            // Null or empty input gives a setting with default values instead of an error.
            if (!string.IsNullOrEmpty(settingXml))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SoftwareSetting));
                StringReader reader = new StringReader(settingXml);
                SoftwareSetting faqConfig = (SoftwareSetting)serializer.Deserialize(reader);
                reader.Close();
                return faqConfig;
            }
            return new SoftwareSetting();
        }

        public static string GetStringArguments(SoftwareSetting setting)
        {
            // The two paths are quoted so that a path containing spaces stays one argument when
            // the string is used as a command line. Booleans and enum names contain no spaces and
            // are left unquoted.
            return setting.CanCustomize.ToString() +
                                       " \"" + setting.Datalocation + "\"" + " " + setting.Version.ToString() + " " +
                                       setting.Test.ToString() + " \"" + setting.ImageLocation + "\"";
        }

        public static SoftwareSetting GetSoftwareSetting(string[] args)
        {
            // Needs at least five arguments in the order written by GetStringArguments. bool.Parse
            // and Enum.Parse throw on text they cannot read, and Version is matched without regard
            // to case.
            return new SoftwareSetting
            {
                CanCustomize = bool.Parse(args[0]),
                    Datalocation = args[1],
                    Version = (SoftwareNameType) Enum.Parse(typeof (SoftwareNameType), args[2], true),
                    Test = bool.Parse(args[3]),
                    ImageLocation = args[4]
            };
        }
    }
}
