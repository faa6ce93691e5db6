/*
 * Constant identifiers for the plugin; the GUID and the name hold the same string.
 */
namespace Deer_Encounters
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "Deer_Encounters";
        public const string PLUGIN_NAME = "Deer_Encounters";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
