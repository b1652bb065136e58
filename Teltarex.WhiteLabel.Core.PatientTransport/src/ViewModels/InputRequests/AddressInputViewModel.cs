/*
 * Holds the postcode, house number and optional suffix of an address input request, and checks
 * them before the flow can continue. The three string setters clear the shared ValidationError and
 * their own error flag. The flag setters raise a change notification only when the value really
 * changes. Validate runs a fixed chain of checks, sets the message and flag for the first failure
 * it meets, and then returns the result of the base class's Validate. All messages come from the
 * T_ properties, which carry translation keys.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
	public class AddressInputViewModel : BaseValidationViewModel<AddressInputViewModel>
	{
		private string _zipCode;

		private string _houseNumber;

		private string _houseNumberSuffix;

		private bool _hasZipCodeValidationError;

		private bool _hasHouseNumberValidationError;

		private bool _hasHouseNumberSuffixValidationError;

		/// <summary>
		/// Editing any field clears the shared ValidationError and that field's own flag, so an old
		/// message disappears as soon as the user types.
		/// </summary>
		public string ZipCode
		{
			get => _zipCode;
			set
			{
				_zipCode = value;
				ValidationError = null;
				HasZipCodeValidationError = false;
				RaisePropertyChanged(nameof(ZipCode));
			}
		}

		public string HouseNumber
		{
			get => _houseNumber;
			set
			{
				_houseNumber = value;
				ValidationError = null;
				HasHouseNumberValidationError = false;
				RaisePropertyChanged(nameof(HouseNumber));
			}
		}

		public string HouseNumberSuffix
		{
			get => _houseNumberSuffix;
			set
			{
				_houseNumberSuffix = value;
				ValidationError = null;
				HasHouseNumberSuffixValidationError = false;
				RaisePropertyChanged(nameof(HouseNumberSuffix));
			}
		}

		public bool HasZipCodeValidationError
		{
			get => _hasZipCodeValidationError;
			set
			{
				// The equality guard stops repeated notifications, since every edit to a field
				// sets its flag to false again.
				if (_hasZipCodeValidationError == value) return;
				_hasZipCodeValidationError = value;
				RaisePropertyChanged(nameof(HasZipCodeValidationError));
			}
		}

		public bool HasHouseNumberValidationError
		{
			get => _hasHouseNumberValidationError;
			set
			{
				if (_hasHouseNumberValidationError == value) return;
				_hasHouseNumberValidationError = value;
				RaisePropertyChanged(nameof(HasHouseNumberValidationError));
			}
		}

		public bool HasHouseNumberSuffixValidationError
		{
			get => _hasHouseNumberSuffixValidationError;
			set
			{
				if (_hasHouseNumberSuffixValidationError == value) return;
				_hasHouseNumberSuffixValidationError = value;
				RaisePropertyChanged(nameof(HasHouseNumberSuffixValidationError));
			}
		}

		/// <summary>
		/// The values go through the setters, so a preset address starts with all error state
		/// cleared. A null defaultAddress leaves all three fields null.
		/// </summary>
		public AddressInputViewModel(BaseType type, Address defaultAddress) : base(type)
		{
			HouseNumber = defaultAddress?.HouseNumber;
			HouseNumberSuffix = defaultAddress?.HouseNumberSuffix;
			ZipCode = defaultAddress?.ZipCode;
		}

		/// <summary>
		/// Checks run in order and only the first failure is reported. Required fields are checked
		/// first, then the Dutch postcode format, then house number length and digits, then the
		/// suffix.
		/// </summary>
		public override bool Validate()
		{
			// Blank checks come before format checks, so an empty postcode reports "required" and
			// not "invalid".
			if (string.IsNullOrWhiteSpace(ZipCode))
			{
				ValidationError = T_ZipCodeRequired;
				HasZipCodeValidationError = true;
			}
			else if (string.IsNullOrWhiteSpace(HouseNumber))
			{
				ValidationError = T_HouseNumberRequired;
				HasHouseNumberValidationError = true;
			}
			else if (!Regex.IsMatch(ZipCode, "^[1-9][0-9]{3}[ ]?(?!SA|Sa|As|sa|SD|Sd|sD|sd|SS|Ss|sS|ss)[A-z]{2}$"))
			{
				ValidationError = T_ZipCodeInvalid;
				HasZipCodeValidationError = true;
			}
			else if (HouseNumber.Length > 6)
			{
				ValidationError = T_HouseNumberLengthInvalid;
				HasHouseNumberValidationError = true;
			}
			else if (!HouseNumber.All(char.IsDigit))
			{
				ValidationError = T_HouseNumberInvalid;
				HasHouseNumberValidationError = true;
			}
			else if (!string.IsNullOrWhiteSpace(HouseNumberSuffix) && (!Regex.IsMatch(HouseNumberSuffix, "^[A-z0-9]+$") || HouseNumberSuffix.Length > 20))
			{
				ValidationError = T_HouseNumberSuffixInvalid;
				HasHouseNumberSuffixValidationError = true;
			}

			// The branches above only set the error properties. The returned value comes from the
			// base class.
			return base.Validate();
		}

		/// <summary>
		/// None of the T_ properties is assigned in this class. Each gets its text through the key
		/// in its Translate attribute.
		/// </summary>
		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_ZipCodePlaceholder")]
		public string T_ZipCodePlaceholder { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_HouseNumberPlaceholder")]
		public string T_HouseNumberPlaceholder { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_HouseNumberSuffixPlaceholder")]
		public string T_HouseNumberSuffixPlaceholder { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_ZipCodeRequired")]
		public string T_ZipCodeRequired { get; private set; }
		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_ZipCodeInvalid")]
		public string T_ZipCodeInvalid { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_HouseNumberRequired")]
		public string T_HouseNumberRequired { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_HouseNumberInvalid")]
		public string T_HouseNumberInvalid { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_HouseNumberLengthInvalid")]
		public string T_HouseNumberLengthInvalid { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_Address_HouseNumberSuffixInvalid")]
		public string T_HouseNumberSuffixInvalid { get; private set; }
	}
}
