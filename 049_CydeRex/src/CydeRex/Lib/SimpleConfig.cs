using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace CydeRex.Lib
{
    /// <summary>
    /// A settings file in the appSettings form (&lt;configuration&gt;&lt;appSettings&gt;&lt;add key=""
    /// value=""/&gt;), read once when made. A setting the file does not hold, or a file that is
    /// missing, reads as an empty string.
    /// </summary>
    public class SimpleConfig
    {
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public SimpleConfig(string fileName)
        {
            if (!File.Exists(fileName))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement add in doc.SelectNodes("/configuration/appSettings/add"))
                _values[add.GetAttribute("key")] = add.GetAttribute("value");
        }

        public string GetString(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : "";
        }
    }
}
