/*
 * Holds the insurance screens' images as static fields, each loaded by ZaldeniaImage.FromName
 * using its own field name.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI;

public static class InsuranceImages
{
    /// <summary>
    /// Because nameof supplies the name, renaming a field also changes which image is looked up.
    /// The fields are initialized once, together with the class.
    /// </summary>
    public static ZaldeniaImage OwnRiskNotUsed = ZaldeniaImage.FromName(nameof(OwnRiskNotUsed));
    public static ZaldeniaImage OwnRiskUnder18 = ZaldeniaImage.FromName(nameof(OwnRiskUnder18));
    public static ZaldeniaImage ConditionHeader = ZaldeniaImage.FromName(nameof(ConditionHeader));

    public static ZaldeniaImage InsuranceCheckStart = ZaldeniaImage.FromName(nameof(InsuranceCheckStart));
    public static ZaldeniaImage InsuranceCheckMilestone1 = ZaldeniaImage.FromName(nameof(InsuranceCheckMilestone1));
    public static ZaldeniaImage InsuranceCheckMilestone2 = ZaldeniaImage.FromName(nameof(InsuranceCheckMilestone2));
    public static ZaldeniaImage InsuranceCheckFinishKeep = ZaldeniaImage.FromName(nameof(InsuranceCheckFinishKeep));
    public static ZaldeniaImage InsuranceCheckFinishElse = ZaldeniaImage.FromName(nameof(InsuranceCheckFinishElse));
}
