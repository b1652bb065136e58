/*
 * Checks a phone number typed into a numeric input and reports why it fails. The base class runs
 * its own checks first and this class adds digit rules on top. Each failure is stored as a
 * translated message in ValidationError, and the result comes from HasValidationError.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
	public class PhoneNumberInputViewModel : BaseNumberInputViewModel<PhoneNumberInputViewModel>
	{
		public PhoneNumberInputViewModel(BaseType type, string defaultPhoneNumber) : base(type)
		{
			Input = defaultPhoneNumber;
		}

		public override bool Validate()
		{
			if (!base.Validate())
			{
				return false;
			}

			// Only digits are kept, so spaces or dashes in the input neither count nor fail the
			// check.
			var digitsInInput = Input?.Where(char.IsDigit).ToArray() ?? new char[0];

			// A null input gives a null count, which is not 10, so it fails here. Passing this
			// check guarantees that the indexing below has ten digits to read.
			if (Input?.Count(char.IsDigit) != 10)
			{
				ValidationError = T_TenNumbers;
			}
			else if (digitsInInput[0] != '0')
			{
				ValidationError = T_FirstNeedsToBeZero;
			}
			else if (digitsInInput[1] == '0')
			{
				ValidationError = T_SecondNeedsToBeNotZero;
			}

			return !HasValidationError;
		}

		[Zaldenia.Core.Attributes.Translate("InputRequests_PhoneNumber_TenNumbers")]
		public string T_TenNumbers { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_PhoneNumber_FirstNeedsToBeZero")]
		public string T_FirstNeedsToBeZero { get; private set; }

		[Zaldenia.Core.Attributes.Translate("InputRequests_PhoneNumber_SecondNeedsToBeNotZero")]
		public string T_SecondNeedsToBeNotZero { get; private set; }
	}
}
