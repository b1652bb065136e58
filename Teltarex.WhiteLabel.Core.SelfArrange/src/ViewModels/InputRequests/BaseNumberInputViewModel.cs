/*
 * Holds a numeric text input whose setter clears any earlier validation error and whose validation
 * sets a translated message before deferring to the base check.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

/// <summary>
/// A base input view model for inputting numbers.
/// </summary>
/// <typeparam name="T">The type of the view model.</typeparam>
public abstract class BaseNumberInputViewModel<T> : BaseValidationViewModel<T> where T : BaseViewModel
{
    private string _input;

    /// <summary>
    /// The current unified value.
    /// </summary>
    public string Input
    {
        get => _input;
        set
        {
            _input = value;
            // Clearing the error on every edit hides a stale message as soon as the user types
            // again.
            ValidationError = null;
            RaisePropertyChanged(nameof(Input));
        }
    }

    public BaseNumberInputViewModel(BaseType type) : base(type)
    {
    }

    /// <inheritdoc />
    public override bool Validate()
    {
        if (string.IsNullOrWhiteSpace(Input)) {
            ValidationError = T_Required;
        }
        
        // The two checks cannot both match, because whitespace-only input has no non-digit
        // characters: "  " yields T_Required and "12a" yields T_OnlyNumbers, while spaces between
        // digits such as "1 2" set no error here.
        if (Input?.Any(q =>!char.IsDigit(q) && !char.IsWhiteSpace(q)) == true) {
            ValidationError = T_OnlyNumbers;
        }

        return base.Validate();
    }

    #region Translations

    [Zaldenia.Core.Attributes.Translate("InputRequests_Number_Placeholder")]
    public string T_Placeholder { get; private set; }

    [Zaldenia.Core.Attributes.Translate("InputRequests_Number_Required")]
    public string T_Required { get; private set; }

    [Zaldenia.Core.Attributes.Translate("InputRequests_Number_OnlyNumbers")]
    public string T_OnlyNumbers { get; private set; }

    #endregion
}
