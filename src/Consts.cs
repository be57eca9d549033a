/*
 * Compile-time constants for the plugin: a license module id, a PIN key, the error-reporting and
 * log endpoints, and release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// These are const values, so other assemblies copy them in at build time and need a
        /// rebuild after any change.
        /// </summary>
        public const int PluginLicenseModuleId = 0;

        public const string IikoUserPin = "USER_PIN";

        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.braleria.example/27";

        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        public const string ReleaseVersion = "0.5.1.130";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
