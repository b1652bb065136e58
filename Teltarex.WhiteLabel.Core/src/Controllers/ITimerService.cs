/*
 * Timer contract that starts, resets and stops, exposing its started state, time in the active app
 * and an inactivity limit in seconds.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public interface ITimerService
    {
        bool TimerStarted { get; }

        double TimeInActiveApp { get; }

        int MaxInactiveTimeInSeconds { get; }

        void ActivateTimer();

        Task TimerReset();

        double StopTimer();
    }
}
