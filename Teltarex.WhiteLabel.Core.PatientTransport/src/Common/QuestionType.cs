/*
 * Question kinds a session step can ask, matching ContinueRequest's answer fields.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum QuestionType
    {
        MultipleChoice,
        Date,
        Address,
        PointOfInterest,
        PhoneNumber
    }
}
