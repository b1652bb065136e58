/*
 * Declares 64-bit bitmask constants for a Java class, each tied to its Java field name by
 * Register, to be joined with | and tested with &. All but four are single bits between 2^0 and
 * 2^39. Nothing is 0, and Everything, FullCollection and ExcludedFromAnonymousConfigBitmask are
 * unions of several bits. Since they are C# constants, their values are copied into calling code
 * when it is built, so reading one makes no Java call and changing one means rebuilding its
 * callers.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Util {
    [Register ("com/velrara/util/ConfigFlags", DoNotGenerateAcw = true)]
    public abstract class ConfigFlags : global::Java.Lang.Object {
        /// <summary>
        /// 2^31. Values from here up are past the positive int range, which is why every flag is
        /// long.
        /// </summary>
        [Register ("AGGRESSIVE_COLLECTION")]
        public const long AggressiveCollection = 2147483648L;

        /// <summary>
        /// 2^1. Flags add up with OR, e.g. Navigates | Clicks | KeyPresses = 1 | 2 | 4 = 7, and a
        /// mask m includes Clicks when (m &amp; Clicks) != 0.
        /// </summary>
        [Register ("CLICKS")]
        public const long Clicks = 2L;

        [Register ("COLLECT_HTML_DATA_ATTRIBUTES")]
        public const long CollectHtmlDataAttributes = 34359738368L;

        [Register ("COLLECT_MIXED_MODE_PAGE_EVENTS")]
        public const long CollectMixedModePageEvents = 134217728L;

        [Register ("COMPLETE_EVENTS")]
        public const long CompleteEvents = 524288L;

        /// <summary>
        /// 2^23 is also the value of the deprecated ImageDataServer, just as NavigateScriptLoad and
        /// ImageData share 2^20, so a mask test cannot tell either pair apart.
        /// </summary>
        [Register ("CSA_HEARTBEAT")]
        public const long CsaHeartbeat = 8388608L;

        [Register ("DEFAULT_SELECTS")]
        public const long DefaultSelects = 33554432L;

        [Register ("ERRORS")]
        public const long Errors = 16777216L;

        /// <summary>
        /// Every bit from 2^0 to 2^39 except 2^5, 2^6, 2^7, 2^14, 2^17, 2^18, 2^22 and 2^30: 2^40 −
        /// 1 = 1099511627775, minus those bits (1078345952), gives 1098433281823. It leaves out
        /// HtmlSource, MarkedEvents, ImageLoads, NavigatorInfo and ExcludedFromSample, but keeps
        /// the bits shared with ImageData and ImageDataServer.
        /// </summary>
        [Register ("EVERYTHING")]
        public const long Everything = 1098433281823L;

        /// <summary>
        /// Union of 16 bits, among them KeyReleases, KeyValues, the three mouse bits, the three
        /// select bits, TextChanges, Geolocation and 2^39. KeyPresses, Clicks and Navigates are not
        /// in it.
        /// </summary>
        [Register ("EXCLUDED_FROM_ANONYMOUS_CONFIG_BITMASK")]
        public const long ExcludedFromAnonymousConfigBitmask = 592806362968L;

        [Register ("EXCLUDED_FROM_SAMPLE")]
        [Obsolete ("deprecated")]
        public const long ExcludedFromSample = 1073741824L;

        [Register ("FORM_SUBMITS")]
        public const long FormSubmits = 67108864L;

        /// <summary>
        /// Everything without HashKeyValues: 1098433281823 − 68719476736 (2^36) = 1029713805087.
        /// </summary>
        [Register ("FULL_COLLECTION")]
        public const long FullCollection = 1029713805087L;

        [Register ("GEOLOCATION")]
        public const long Geolocation = 8589934592L;

        [Register ("GESTURES")]
        public const long Gestures = 137438953472L;

        [Register ("HASH_KEY_VALUES")]
        public const long HashKeyValues = 68719476736L;

        [Register ("HTML_ELEMENT_TEXT")]
        public const long HtmlElementText = 8192L;

        [Register ("HTML_SOURCE")]
        [Obsolete ("deprecated")]
        public const long HtmlSource = 64L;

        [Register ("IMAGE_DATA")]
        [Obsolete ("deprecated")]
        public const long ImageData = 1048576L;

        [Register ("IMAGE_DATA_SERVER")]
        [Obsolete ("deprecated")]
        public const long ImageDataServer = 8388608L;

        [Register ("IMAGE_LOADS")]
        [Obsolete ("deprecated")]
        public const long ImageLoads = 262144L;

        [Register ("ITEM_SELECTS")]
        public const long ItemSelects = 2048L;

        [Register ("KEY_PRESSES")]
        public const long KeyPresses = 4L;

        [Register ("KEY_RELEASES")]
        public const long KeyReleases = 8L;

        [Register ("KEY_VALUES")]
        public const long KeyValues = 16L;

        [Register ("MARKED_EVENTS")]
        [Obsolete ("deprecated")]
        public const long MarkedEvents = 131072L;

        /// <summary>
        /// 2^39, equal to PersonallyIdentifiableInformationPermittedByConsent and the highest
        /// single bit here, which keeps Everything below 2^40.
        /// </summary>
        [Register ("MAX_FLAG")]
        public const long MaxFlag = 549755813888L;

        [Register ("MOUSE_OVERS")]
        public const long MouseOvers = 256L;

        [Register ("MOUSE_PRESSES")]
        public const long MousePresses = 512L;

        [Register ("MOUSE_RELEASES")]
        public const long MouseReleases = 1024L;

        [Register ("NAVIGATES")]
        public const long Navigates = 1L;

        [Register ("NAVIGATE_SCRIPT_LOAD")]
        public const long NavigateScriptLoad = 1048576L;

        [Register ("NAVIGATOR_INFO")]
        [Obsolete ("deprecated")]
        public const long NavigatorInfo = 4194304L;

        [Register ("NETWORK")]
        public const long Network = 2097152L;

        /// <summary>
        /// Use it as an empty starting mask; as a test, (m &amp; Nothing) is 0 for every m, so
        /// check m == Nothing to see whether a mask is empty.
        /// </summary>
        [Register ("NOTHING")]
        public const long Nothing = 0L;

        [Register ("ORIENTATION")]
        public const long Orientation = 274877906944L;

        [Register ("PERSONALLY_IDENTIFIABLE_INFORMATION_PERMITTED_BY_CONSENT")]
        public const long PersonallyIdentifiableInformationPermittedByConsent = 549755813888L;

        [Register ("SELECTS")]
        public const long Selects = 4096L;

        [Register ("SOCIAL_MEDIA_EVENTS")]
        public const long SocialMediaEvents = 17179869184L;

        [Register ("STATE_CHANGE_EVENTS")]
        public const long StateChangeEvents = 268435456L;

        [Register ("SUBMITS")]
        public const long Submits = 32768L;

        [Register ("TEXT_CHANGES")]
        public const long TextChanges = 65536L;

        [Register ("TIMELINE_NAVIGATE_EVENTS")]
        public const long TimelineNavigateEvents = 536870912L;

        [Register ("USE_SESSION_STORAGE")]
        public const long UseSessionStorage = 4294967296L;

        /// <summary>
        /// Internal, so only this assembly can derive from the class; the constructor of
        /// ConfigFlagsConsts relies on reaching it.
        /// </summary>
        internal ConfigFlags ()
        {
        }
    }
}
