/*
 * Holds named image references for the onboarding screens; each is created from its asset name
 * once, when the class is first used, and shared through static fields.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
	public static class OnboardingImages
	{
		public static ZaldeniaImage DigiDLogo = ZaldeniaImage.FromName("DigiDLogo");
		public static ZaldeniaImage OnboardingWelcome = ZaldeniaImage.FromName("OnboardingWelcome");
		public static ZaldeniaImage OnboardingTerms = ZaldeniaImage.FromName("OnboardingTerms");
		public static ZaldeniaImage WhatsNewHeader = ZaldeniaImage.FromName("WhatsNewHeader");
		public static ZaldeniaImage OnboardingDigiD = ZaldeniaImage.FromName("OnboardingDigiD");
		public static ZaldeniaImage OnboardingDigiDEnglish = ZaldeniaImage.FromName("OnboardingDigiDEnglish");
	}
}
