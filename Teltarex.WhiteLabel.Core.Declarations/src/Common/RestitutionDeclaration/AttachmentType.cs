namespace Teltarex.WhiteLabel.Core.Common.RestitutionDeclaration;

public enum AttachmentType
{
    /// <summary>
    /// The order differs from ProcessingType, so these values must not be cast across.
    /// </summary>
    NotInsightful,
    NotYetInsightful,
    Insightful,
    TemporaryNotInsightful,
    // Only the insured persons flagged insightful (Insightful == 1) may be shown.
    PartlyInsightful,
    PartlyInsightfulPinCode
}
