/*
 * Holds the four declaration wizard images, each looked up by name once when the class is first
 * used and then shared by every page that shows it.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI;

public static class DeclarationImages
{
    public static ZaldeniaImage DeclareWizardItem0 = ZaldeniaImage.FromName("DeclareWizardItem0");
    public static ZaldeniaImage DeclareWizardItem1 = ZaldeniaImage.FromName("DeclareWizardItem1");
    public static ZaldeniaImage DeclareWizardItem2 = ZaldeniaImage.FromName("DeclareWizardItem2");
    public static ZaldeniaImage DeclareWizardItem3 = ZaldeniaImage.FromName("DeclareWizardItem3");
}
