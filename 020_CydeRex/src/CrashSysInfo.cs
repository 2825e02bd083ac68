/*
 * Turns a text block of "key: value" lines into typed details about a machine, its process, disks
 * and network, plus optional handheld device details. The constructor parses only when the buffer
 * is non-empty and not "n/a". Initialize builds a lookup from BufferToDictionary, then fills each
 * property through helpers that substitute "n/a", false or a fixed sentinel date for missing keys.
 * Memory figures are reduced to whole megabytes, the IP is cut before "(subnet", and disks are
 * reported as the drive letter plus its line.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CydeRex {
  public class CrashSysInfo {
    #region Properties
    public string ApplicationUserName { get; set; }
    public DateTime ProcessStartTime { get; set; }
    public string CommandLine { get; set; }
    public string SystemName { get; set; }
    public string Domain { get; set; }
    public string WindowsUser { get; set; }
    public DateTime CurrentDateAndTime { get; set; }
    public DateTime BootUpTime { get; set; }
    /// <summary>
    /// Whole megabytes; 0 when the key is missing or the text does not parse as an int.
    /// </summary>
    public int TotalPhysicalMemory { get; set; }
    public int AvailPhysicalMemory { get; set; }
    public int TotalVirtualMemory { get; set; }
    public int AvailVirtualMemory { get; set; }
    public int PageFileSpace { get; set; }
    public string NetworkAdapterIp { get; set; }
    public bool DHCPEnabled { get; set; }
    public string OSName { get; set; }
    public string OSVersion { get; set; }
    public string TimeZone { get; set; }
    /// <summary>
    /// Holds "C:" followed by the value of a line keyed exactly "C", or an empty string when there
    /// is no such line.
    /// </summary>
    public string Disk1Info { get; set; }  // C
    public string Disk2Info { get; set; }  // D
    public string Disk3Info { get; set; }  // E
    /// <summary>
    /// Stays null unless the constructor is called with isHHP true.
    /// </summary>
    public HHDevice Handheld { get; set; }
    #endregion

    #region Constructors
    /// <summary>
    /// When the buffer is skipped, the properties keep their CLR defaults (null strings,
    /// DateTime.MinValue, zeros), not the "n/a" and sentinel defaults used for missing keys.
    /// </summary>
    public CrashSysInfo(string buffer, bool isHHP)
    {
      if (!string.IsNullOrEmpty(buffer) && buffer != "n/a")
        Initialize(buffer, isHHP);
    }
    #endregion

    #region Private Methods
    private void Initialize(string buffer, bool isHHP)
    {
      Dictionary<string, string> lines = BufferToDictionary(buffer);

      ApplicationUserName = IfKeyExistsString(lines, "Application UserName");
      ProcessStartTime = IfKeyExistsDateTime(lines, "Process Start Time");
      CommandLine = IfKeyExistsString(lines, "Command Line");
      SystemName = IfKeyExistsString(lines, "System Name");
      Domain = IfKeyExistsString(lines, "Domain");
      WindowsUser = IfKeyExistsString(lines, "Windows User");
      // Keys are matched exactly and case-sensitively, so this text must equal the buffer's label
      // character for character.
      CurrentDateAndTime = IfKeyExistsDateTime(lines, "Curent Date and Time");
      BootUpTime = IfKeyExistsDateTime(lines, "Boot Up Time");
      // A missing key passes "n/a" here, which fails the int parse and yields 0.
      TotalPhysicalMemory = GetMegabytesAsInteger(IfKeyExistsString(lines, "Total Physical Memory"));
      AvailPhysicalMemory = GetMegabytesAsInteger(IfKeyExistsString(lines, "Available Physical Memory"));
      TotalVirtualMemory = GetMegabytesAsInteger(IfKeyExistsString(lines, "Total Virtual Memory"));
      AvailVirtualMemory = GetMegabytesAsInteger(IfKeyExistsString(lines, "Available Virtual Memory"));
      PageFileSpace = GetMegabytesAsInteger(IfKeyExistsString(lines, "Page File Space"));
      // A missing key passes "n/a", which has no "(subnet", so the result stays "n/a"; "x (subnet
      // y)" yields "x " with its trailing space kept.
      NetworkAdapterIp = GetIpAddress(IfKeyExistsString(lines, "Addresses"));
      DHCPEnabled = GetDHCPEnabled(IfKeyExistsString(lines, "DHCPEnabled"));
      OSName = IfKeyExistsString(lines, "OS Name");
      OSVersion = IfKeyExistsString(lines, "OS Version");
      TimeZone = IfKeyExistsString(lines, "Time Zone");
      Disk1Info = GetDiskInfo(lines, "C");
      Disk2Info = GetDiskInfo(lines, "D");
      Disk3Info = GetDiskInfo(lines, "E");

      if (isHHP) {
        Handheld = new CydeRex.HHDevice();
        Handheld.DeviceIP = IfKeyExistsString(lines, "Device IP Address");
        Handheld.WiFiStatus = IfKeyExistsString(lines, "WiFi Status");
        Handheld.BatteryLife = IfKeyExistsString(lines, "Battery Life");
        Handheld.BatterySerialNumber = IfKeyExistsString(lines, "Battery Serial #");
        Handheld.BootLoaderVersion = IfKeyExistsString(lines, "Boot Loader Version");
        Handheld.KernalVersion = IfKeyExistsString(lines, "Kernel Version");
        Handheld.HardwareRevision = IfKeyExistsString(lines, "Hardware Rev");
        Handheld.DeviceSerialNumber = IfKeyExistsString(lines, "Device Serial #");
        Handheld.ModelNumber = IfKeyExistsString(lines, "Model #");
        Handheld.MftDate = IfKeyExistsString(lines, "Mft Date");
        // bool.Parse accepts only true or false, in any case, and throws on other text, which
        // aborts construction.
        Handheld.CapsLock = IfKeyExistsBool(lines, "Caps Lock");
        Handheld.NumLock = IfKeyExistsBool(lines, "Num Lock");
      }
    }

    private Dictionary<string, string> BufferToDictionary(string buffer)
    {
      Dictionary<string, string> lines = new Dictionary<string, string>();
      string current;

      StringReader sr = new StringReader(buffer);

      // Peek returns -1 only at the end of the text, so every line is read, including blank ones.
      while (sr.Peek() >= 0) {
        current = sr.ReadLine();
        // Splitting at the first colon keeps colons inside values: "Time: 10:15" gives key "Time"
        // and value "10:15".
        int pos = current.IndexOf(':');
        if (pos != -1) {
          string key = current.Substring(0, pos).Trim();
          string value = current.Substring(pos + 1).Trim();
          // Lines without a colon never reach here, and lines with nothing before the colon are
          // dropped.
          if (key == string.Empty) {
            continue;
          }
          // With duplicate keys, the first occurrence wins and later ones are ignored.
          if (lines.ContainsKey(key)) {
            continue;
          }
          lines.Add(key, value);
        }
      }
      return lines;
    }

    private string IfKeyExistsString(Dictionary<string, string> dict, string key)
    {
      if (dict.ContainsKey(key)) return dict[key]; else return "n/a";
    }

    private bool IfKeyExistsBool(Dictionary<string, string> dict, string key)
    {
      if (dict.ContainsKey(key)) return bool.Parse(dict[key]); else return false;
    }

    private DateTime IfKeyExistsDateTime(Dictionary<string, string> dict, string key)
    {
      // DateTime.Parse uses the current culture and throws on unparseable text.
      if (dict.ContainsKey(key)) return DateTime.Parse(dict[key]); else return new DateTime(1900, 1, 1);
    }

    private string GetIpAddress(string buffer)
    {
      int pos = buffer.IndexOf("(subnet");
      if (pos >= 0)
        return buffer.Substring(0, pos);
      else
        return "n/a";
    }

    private bool GetDHCPEnabled(string buffer)
    {
      bool result = false;
      // TryParse leaves false on failure, so "n/a" or any non-boolean text reads as disabled.
      bool.TryParse(buffer, out result);
      return result;
    }

    private int GetMegabytesAsInteger(string buffer)
    {
      // "2,048 MB" becomes "2048 ", which int.TryParse accepts because surrounding whitespace is
      // allowed; decimals or values beyond int range give 0.
      string temp = buffer.Replace("MB", "");
      temp = temp.Replace(",", "");
      int result = 0;
      int.TryParse(temp, out result);
      return result;
    }

    private string GetDiskInfo(Dictionary<string, string> lines, string key)
    {
      // A buffer line "C: 100 GB free" gives the value "100 GB free", returned as "C:100 GB free".
      if (lines.ContainsKey(key))
        return string.Format("{0}:{1}", key, lines[key]);
      else
        return "";
    }
    #endregion

  }
}
