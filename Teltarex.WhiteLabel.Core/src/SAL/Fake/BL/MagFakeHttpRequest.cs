/*
 * Request with an empty URL that only records whether a fake call should produce an error.
 */
namespace Teltarex.WhiteLabel.Core.SAL.Fake.BL
{
    using Xamarin.Mag;

    public class MagFakeHttpRequest : MagHttpRequest
    {
        private readonly bool _giveError;

        public bool GiveError { get => _giveError; }

        public MagFakeHttpRequest(bool giveError = false)
            : base(string.Empty)
        {
            _giveError = giveError;
        }
    }
}
