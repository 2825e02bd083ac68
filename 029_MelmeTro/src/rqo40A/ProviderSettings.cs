/*
 * Holds process-wide provider defaults in static fields. The static constructor, which C# runs
 * once before the class is first used, adds two default properties and then calls Uq.x.
 */
using System;

namespace rqo40A
{
  internal class ProviderSettings
  {
    public static bool DEBUG_ENABLED = false;
    public static bool DEBUG_LOGGED = false;
    /// <summary>
    /// Two date patterns separated by a semicolon: a full timestamp with offset, and a date alone.
    /// </summary>
    public static string DATE_FORMAT = "yyyy-MM-dd'T'HH:mm:sszzz;yyyy-MM-dd";
    public static string[] AGGREGATES = new string[] { "COUNT" };
    public static string[] EXTRA_AGGREGATES = null;
    public static TypedTable<string, Type> TYPE_MAP = null;

    public static Nw DEFAULT_PROPERTIES = new Nw();

    static ProviderSettings()
    {
      DEFAULT_PROPERTIES.x("UseOAuth=Online");
      DEFAULT_PROPERTIES.x("HasEmbeddedOAuthToken=False");

      Uq.x(new fJ());
    }

  }
}
