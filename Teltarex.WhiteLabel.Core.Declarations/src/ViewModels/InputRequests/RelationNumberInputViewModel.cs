using System.Linq;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

/// <summary>
/// Used to input a number from the user
/// </summary>
public class RelationNumberInputViewModel : BaseNumberInputViewModel<RelationNumberInputViewModel>
{
    /// <summary>
    /// Create a new RelationNumberRequestViewModel
    /// </summary>
    public RelationNumberInputViewModel(Controllers.Flows.Types.BaseType type) : base(type) { }

    /// <summary>
    /// Validate the answer field
    /// </summary>
    public override bool Validate()
    {
        //Stop if we cannot validate the base properties
        if (!base.Validate())
            return false;

        //This field cannot be larger than 9
        if ((Input?.Count(char.IsDigit) ?? 0) > 9)
            ValidationError = T_MaxNineNumbers;

        // Only digits are counted, so spaces or separators do not count toward the limit; "12 345
        // 678 9" has nine digits and passes. The error set here is only reported if nothing
        // earlier already cleared it.
        return !HasValidationError;
    }

    #region Translations

    /// <summary>
    /// Maximum 9 numbers
    /// </summary>
    public string T_MaxNineNumbers { get; private set; }

    #endregion
}
