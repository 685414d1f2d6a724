/*
 * Compile-time settings for the plugin: a license module id, a user PIN, logging endpoints,
 * release identifiers and names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/60";
        public const string ElkUrl = "https://logs.example";
        
        /// <summary>
        /// As const values, these are copied into calling assemblies at compile time, so changing
        /// one needs those callers rebuilt.
        /// </summary>
        public const string ReleaseVersion = "7.6.4";
        public const string ReleaseType = "dev";
        
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        
        public const string PluginName = "Plugin.BeInTouch";
    }
}
