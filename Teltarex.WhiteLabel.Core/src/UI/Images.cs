/*
 * Declares the image assets the UI uses as public static ZaldeniaImage fields, each built by
 * ZaldeniaImage.FromName from a fixed asset name. The fields are set by static initializers when
 * the type is initialized, not read from the environment configuration as the colors and constants
 * are. The string is the only link to the asset, so renaming a field leaves the asset name
 * unchanged. The fields are not readonly, so an assignment anywhere replaces that image for every
 * later reader.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
    /// <summary>
    /// DO NOT CHANGE
    /// </summary>
    public static class Images
    {
        /// <summary>
        /// This asset name is lower case with an underscore, unlike its field name and the other
        /// entries.
        /// </summary>
        public static ZaldeniaImage SplashLogo = ZaldeniaImage.FromName("splash_logo");
        public static ZaldeniaImage IconNavigationBack = ZaldeniaImage.FromName("IconNavigationBack");
        public static ZaldeniaImage IconNavigationClose = ZaldeniaImage.FromName("IconNavigationClose");
        public static ZaldeniaImage IconCheck = ZaldeniaImage.FromName("IconCheck");
        public static ZaldeniaImage IconBack = ZaldeniaImage.FromName("IconBack");
        public static ZaldeniaImage IconForward = ZaldeniaImage.FromName("IconForward");
        public static ZaldeniaImage IconClose = ZaldeniaImage.FromName("IconClose");
        public static ZaldeniaImage IconAdd = ZaldeniaImage.FromName("IconAdd");
        public static ZaldeniaImage IconAddRounded = ZaldeniaImage.FromName("IconAddRounded");
        public static ZaldeniaImage IconSearch = ZaldeniaImage.FromName("IconSearch");
        public static ZaldeniaImage IconProfile = ZaldeniaImage.FromName("IconProfile");
        public static ZaldeniaImage IconCurrentUser = ZaldeniaImage.FromName("IconCurrentUser");
        public static ZaldeniaImage IconProfileSwitch = ZaldeniaImage.FromName("IconProfileSwitch");
        public static ZaldeniaImage IconTrashcan = ZaldeniaImage.FromName("IconTrashcan");
        public static ZaldeniaImage IconArrowRight = ZaldeniaImage.FromName("IconArrowRight");
        public static ZaldeniaImage IconIdeal = ZaldeniaImage.FromName("IconIdeal");
        public static ZaldeniaImage IconPDF = ZaldeniaImage.FromName("IconPDF");
        public static ZaldeniaImage IconOpenExternal = ZaldeniaImage.FromName("IconOpenExternal");
        public static ZaldeniaImage IconLogout = ZaldeniaImage.FromName("IconLogout");
        /// <summary>
        /// The field names say Checkbox while the asset names are CheckBox and CheckBoxActive;
        /// FromName receives the string, not the field name.
        /// </summary>
        public static ZaldeniaImage IconCheckbox = ZaldeniaImage.FromName("CheckBox");
        public static ZaldeniaImage IconCheckboxActive = ZaldeniaImage.FromName("CheckBoxActive");

        public static ZaldeniaImage Logo = ZaldeniaImage.FromName("Logo");
        public static ZaldeniaImage HeaderBackgroundFooter = ZaldeniaImage.FromName("HeaderBackgroundFooter");

        /// <summary>
        /// Tab bar icons come in pairs, a plain name and the same name with a Selected suffix, with
        /// one field per state, so a tab that shows both states needs both assets.
        /// </summary>
        public static ZaldeniaImage IconTabBarOverview = ZaldeniaImage.FromName("IconTabBarOverview");
        public static ZaldeniaImage IconTabBarOverviewSelected = ZaldeniaImage.FromName("IconTabBarOverviewSelected");
        public static ZaldeniaImage IconTabBarInsurance = ZaldeniaImage.FromName("IconTabBarInsurance");
        public static ZaldeniaImage IconTabBarInsuranceSelected = ZaldeniaImage.FromName("IconTabBarInsuranceSelected");
        public static ZaldeniaImage IconTabBarSelfArrange = ZaldeniaImage.FromName("IconTabBarSelfArrange");
        public static ZaldeniaImage IconTabBarSelfArrangeSelected = ZaldeniaImage.FromName("IconTabBarSelfArrangeSelected");
        public static ZaldeniaImage IconTabBarCosts = ZaldeniaImage.FromName("IconTabBarCosts");
        public static ZaldeniaImage IconTabBarCostsSelected = ZaldeniaImage.FromName("IconTabBarCostsSelected");
        public static ZaldeniaImage IconTabBarMore = ZaldeniaImage.FromName("IconTabBarMore");
        public static ZaldeniaImage IconTabBarMoreSelected = ZaldeniaImage.FromName("IconTabBarMoreSelected");

        public static ZaldeniaImage IconOverviewInsurance = ZaldeniaImage.FromName("IconOverviewInsurance");
        public static ZaldeniaImage IconOverviewDeclaration = ZaldeniaImage.FromName("IconOverviewDeclaration");
        public static ZaldeniaImage IconInsuranceCheck = ZaldeniaImage.FromName("IconInsuranceCheck");

        public static ZaldeniaImage OverviewHeader = ZaldeniaImage.FromName("OverviewHeader");
        /// <summary>
        /// Images.Error and Colors.Error share a simple name in the same namespace, so code that
        /// uses both must qualify them by class.
        /// </summary>
        public static ZaldeniaImage Error = ZaldeniaImage.FromName("Error");

        public static ZaldeniaImage AppControl = ZaldeniaImage.FromName("AppControl");
        /// <summary>
        /// Showmessages keeps its lower-case m in both the field name and the asset name.
        /// </summary>
        public static ZaldeniaImage Showmessages = ZaldeniaImage.FromName("Showmessages");
        public static ZaldeniaImage PolicyCheck = ZaldeniaImage.FromName("PolicyCheck");

        public static ZaldeniaImage IconInvoiceSuccess = ZaldeniaImage.FromName("IconInvoiceSuccess");
        public static ZaldeniaImage IconInvoiceWarning = ZaldeniaImage.FromName("IconInvoiceWarning");

        /// <summary>
        /// Flash and AutoSnap also pair a plain asset with a Selected asset, one per state.
        /// </summary>
        public static ZaldeniaImage IconFlash = ZaldeniaImage.FromName("IconFlash");
        public static ZaldeniaImage IconFlashSelected = ZaldeniaImage.FromName("IconFlashSelected");
        public static ZaldeniaImage IconAutoSnap = ZaldeniaImage.FromName("IconAutoSnap");
        public static ZaldeniaImage IconAutoSnapSelected = ZaldeniaImage.FromName("IconAutoSnapSelected");

        /// <summary>
        /// Each notice kind has its icon plus a separate Close icon, so Error, Info, Success and
        /// Warning add up to eight assets.
        /// </summary>
        public static ZaldeniaImage IconNoticeError = ZaldeniaImage.FromName("IconNoticeError");
        public static ZaldeniaImage IconNoticeErrorClose = ZaldeniaImage.FromName("IconNoticeErrorClose");
        public static ZaldeniaImage IconNoticeInfo = ZaldeniaImage.FromName("IconNoticeInfo");
        public static ZaldeniaImage IconNoticeInfoClose = ZaldeniaImage.FromName("IconNoticeInfoClose");
        public static ZaldeniaImage IconNoticeSuccess = ZaldeniaImage.FromName("IconNoticeSuccess");
        public static ZaldeniaImage IconNoticeSuccessClose = ZaldeniaImage.FromName("IconNoticeSuccessClose");
        public static ZaldeniaImage IconNoticeWarning = ZaldeniaImage.FromName("IconNoticeWarning");
        public static ZaldeniaImage IconNoticeWarningClose = ZaldeniaImage.FromName("IconNoticeWarningClose");
        /// <summary>
        /// The notification icons share the IconNotification prefix, but each is its own asset and
        /// none falls back on the base icon.
        /// </summary>
        public static ZaldeniaImage IconNotification = ZaldeniaImage.FromName("IconNotification");
        public static ZaldeniaImage IconNotificationChevron = ZaldeniaImage.FromName("IconNotificationChevron");
        public static ZaldeniaImage IconNotificationSuggestion = ZaldeniaImage.FromName("IconNotificationSuggestion");
        public static ZaldeniaImage IconNotificationEuro = ZaldeniaImage.FromName("IconNotificationEuro");
        public static ZaldeniaImage IconNotificationPeople = ZaldeniaImage.FromName("IconNotificationPeople");
        /// <summary>
        /// The One2All icon and its chevron are two separate assets, matching the pattern of the
        /// notification chevron above.
        /// </summary>
        public static ZaldeniaImage IconOne2All = ZaldeniaImage.FromName("IconOne2All");
        public static ZaldeniaImage IconOne2AllChevron = ZaldeniaImage.FromName("IconOne2AllChevron");
        public static ZaldeniaImage IconAttention = ZaldeniaImage.FromName("IconAttention");

        /// <summary>
        /// ChatBotNotification is the only entry in this group whose asset name lacks the Icon
        /// prefix.
        /// </summary>
        public static ZaldeniaImage IconWhatsNew = ZaldeniaImage.FromName("IconWhatsNew");
        public static ZaldeniaImage ChatBotNotification = ZaldeniaImage.FromName("ChatBotNotification");
        public static ZaldeniaImage IconOverviewConditions = ZaldeniaImage.FromName("IconOverviewConditions");
        public static ZaldeniaImage IconChat = ZaldeniaImage.FromName("IconChat");
    }
}
