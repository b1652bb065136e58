using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
	/// <summary>
	/// Onboarding API parser interface.
	/// </summary>
	public interface IOnboardingApiParser : IBaseApiParser
	{
		#region Public methods

		/// <summary>
		/// Onboarding idp parser.
		/// </summary>
		/// <returns>The selection.</returns>
		Task<IdpResponse> IdpSelection(string acrvalues);

		/// <summary>
		/// Start App2App.
		/// </summary>
		/// <returns>Api response.</returns>
		Task<UrlResponse> StartApp2App();

		#endregion
	}
}
