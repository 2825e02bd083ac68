using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeRex;
using WELVANIX.Framework;

/// <summary>
/// For the tests of the CydeRex programs, which start their jobs behind the ServiceStack licence
/// check and so before any settings are read from the database.
/// </summary>
public static class CydeRexSettings
{
    /// <summary>
    /// Puts loaded settings groups in place, as Settings.LoadAll does from the database.
    /// </summary>
    public static void UseSettings(params ApplicationOptions[] groups)
    {
        var dict = (Dictionary<string, ApplicationOptions>)typeof(Settings).GetField("_dict", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        foreach (var g in groups)
            dict[Settings.TypeMaps.Single(x => x.ModernTypeName == g.GetType().FullName).LegacyTypeName] = g;
    }
}
