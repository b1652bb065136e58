/*
 * Numbered 0 to 3; NotYetInsightful and NotInsightful have swapped numbers compared with
 * AttachmentType.
 */
namespace Teltarex.WhiteLabel.Core.Common.RestitutionDeclaration;

public enum ProcessingType
{
    NotYetInsightful,
    NotInsightful,
    PartlyInsightful,
    FullyInsightful,
}
