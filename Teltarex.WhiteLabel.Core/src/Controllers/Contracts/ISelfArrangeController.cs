using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Provides the logic needed to start and restart self-arrange/payment flows
    /// </summary>
    public interface ISelfArrangeController
    {
        /// <summary>
        /// If self arrange restart is disabled. Set to true when we are in the middle of receiving a payment result or any action that needs us to display a self arrange view but isn't a regular self arrange flow.
        /// </summary>
        bool RestartDisabled { get; set; }

        /// <summary>
        /// If while configuring the SelfArrange flow we find that the user needs to re-enter workflow process, set this bool to true and then call `TryRestart`
        /// </summary>
        bool ShouldRestart { get; set; }

        /// <summary>
        /// Starts the self-arrange or payment flow named by identifier; parameter is optional and
        /// passed along with it. Set RestartDisabled first when a view is shown outside a regular
        /// flow, so TryRestart leaves it alone.
        /// </summary>
        Task StartFlowFromIdentifier(string identifier, object parameter = null);

        /// <summary>
        /// Check if it is needed to recall the current self-arrange/payment flow to reconfigure
        /// Navigation will be cleared if restart is needed and we are on a self-arrange/payment page before calling.
        /// </summary>
        Task TryRestart();
    }
}
