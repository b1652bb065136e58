/*
 * Holds the shared names, keys, limits and link fragments that the core library refers to by
 * symbol. It mixes `const` fields, whose values are compiled into each caller, with plain `static`
 * fields, which stay writable and are read at run time. So a change to a `const` reaches other
 * assemblies only after they are rebuilt, while any code can reassign a `static` value at run
 * time.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public static class Constants
    {
        public const int FinancialStatusCode = 204;

        // Notifications
        public const string NotificationActionKey = "action";
        public const string NotificationDetailIdKey = "detailId";
        public const string NotificationActionDeclaration = "TKDECL";
        public const string NotificationActionAppChat = "APPCHAT";

        // Database
        public const int DatabaseVersion = 3;

        // Push
        public const string PushCategoryDeclaration = "declaratie";
        public const string PushCategoryAppChat = "appchat";

        // Login redirect
        public const string LoginRedirectUrl = "WebLoginRedirectUrl";

        // MSSO-specific config
        public const string ProductionMssoConfigFile = "mag_config.json";
        public const string AcceptMssoConfigFile = "mag_config_accept.json";
        public const string TestMssoConfigFile = "mag_config_test.json";

        public const int DefaultRelay42TimestampOffset = 2000;

        /// <summary>
        /// The error code is stored as text, so match it with string comparison rather than parsing
        /// it as a number.
        /// </summary>
        public const string MagErrorCodeUppInvalid = "1020";

        public const string LanguageSetting = "LanguageSetting";

        // Login / PIN
        public const int MaxLoginAttempts = 5;
        public const string APP_FINGERPRINTKEY = "APP_FINGERPRINTKEY";
        public const string MasUserVaultName = "MASUserVault";
        public const string LanguageIdDutch = "nl";
        public const string LanguageIdEnglish = "en";

        /// <summary>
        /// Unlike the `const` limits, this is a mutable `static` field, so code can override the
        /// default at run time and later readers see the new value.
        /// </summary>
        public static int DefaultMaxInactiveTimeInSeconds = 900; // 15 min.

        /// <summary>
        /// This means 10,000,000 bytes (decimal megabytes), which is less than 10 × 1024 × 1024 =
        /// 10,485,760 bytes.
        /// </summary>
        public static int DeclarationMaxFileSize = 10000000; // 10 MB

        /// <summary>
        /// The marker uses no square brackets, so `Utils.CleanTags`, which removes only `[# … #]`
        /// spans, leaves it in place.
        /// </summary>
        public static string TempFileIdentifier = "##TEMP##";

        #region App links

        public static string APP_LINK_ACTION_INVOICEPAID = "betalingafronden/";
        public static string APP_LINK_ACTION_INVOICEPAID_ID = "bkId"; // betaalkenmerk en statusnummer
        public static string APP_LINK_ACTION_INVOICEPAID_VALID = "gelukt/";
        public static string APP_LINK_ACTION_INVOICEPAID_INVALID = "mislukt/";

        public static string APP_LINK_ACTION_NOTIFICATION = "notification/";
        public static string APP_LINK_ACTION_NOTIFICATION_DATA = "data";
        public static string APP_LINK_ACTION_NOTIFICATION_DIALOG = "dialog";

        /// <summary>
        /// The tooltip and accordion-toggle links below start with this exact prefix, so a prefix
        /// test against this domain also matches them.
        /// </summary>
        public static string APP_LINK_DOMAIN_WLA = "teltarex-wla-internal://";
        public static string APP_LINK_DOMAIN_WLA_TOOLTIP = "teltarex-wla-internal://tooltip";
        public static string APP_LINK_DOMAIN_WLA_ACCORDIONTOGGLE = "teltarex-wla-internal://accordion-toggle";

        public static string APP_LINK_ACTION_APPCHAT_CHATBOT_ID = "zoeId";
        public static string APP_LINK_ACTION_CORRESPONDENCE_ID = "briefNummer";
        public static string APP_LINK_ACTION_FAQ_ID = "faqId";
        public static string APP_LINK_ACTION_CMS_FILENAME = "filename";

        #endregion

        public static string UrlParameterKey = "src";
        public static string UrlParameterValue = "app";

        public static string CmsPublicKey = "MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEA0hItd/0gswz/zYeEOD/kvaJfTMlNprJEBYMIl4YprIKMSS/a51Uen1PVT46hANgM1jF3O1D8yHovUsfmDjNrGZph/e+daLHEnRMGPDG37KNP0dRlBl98fQVWUg+r1eXgoYy5igX+Kx8Xhhi6xGH3NgvPgm5Th4XiGABXHbXho2AYy6GC9sNfE0WrFR31veJDyIkNBc2p5TPfiNtUu9ZCQeUQohUCTY/eoWSv961GlvWFFTZh1O8xkdmuEo5e8W9PzOzGcO1HSb0GK4CMrTAmaOKbiNhNW+ZdKseL2N0JokBjvVMTPdJzBvfSGMAgzDOvXKpuHuIpZ3eeIGxkJoAZC9lm0iXkCdXLMARPNZYWjbZ5kXyYprftONJahCBJATxP7SGk/hCFvQqiWfkCuquMDE67LJN/HV5N5WrxciV+xgZKmPhZksusyrPBfWmLVy3sA2047fIpwcC+ao/BtY3Y0o6bwMd0HuD13r+hd5eqxEMMmQd3qXr7lh+4SNTNKZJhR/avDfGBBTSDJAz4kPJBWvOekMcC2JxTl8Ud+GC6D26g7dquVNnWfUNQxjptO2ULJCxPQMVCbmZV9ijDEySZfNm0RXdGhxLh6vRdmnIA48JN9M2t5DzQbYDGsSlWDAhBErrJTCOd6Y6YGG31xDiJhb+s/2ea1mGbtEPVMBR6ERECAwEAAQ==";
    }
}
