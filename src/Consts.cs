/*
 * Holds compile-time constants for the plugin: a license module id, a PIN, a Sentry DSN, another
 * service URL, and release naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.monitoring.example/65";
        public const string ElkUrl = "https://crm.elk.example";

        /// <summary>
        /// As consts, these values are copied into any other assembly that reads them, which must
        /// be rebuilt after a change.
        /// </summary>
        public const string ReleaseVersion = "0.2.8";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName = "plugin";
        public const string PluginName = "AlroTra";
    }
}
