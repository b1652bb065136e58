namespace Zaldenia.Core.BL
{
    /// <summary>
    /// What a log line is for: analytics interactions, screen events, or developer output.
    /// </summary>
    public enum LogType
    {
        Analytics,
        Event,
        Debug,
        Info,
        Input,
        Trace,
    }

    /// <summary>
    /// One logged entry as handed to the <see cref="Services.ILogService.OnLog"/> listeners.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public object Sender { get; init; }
        public object Key { get; init; }
        public object Value { get; init; }
        public LogType Type { get; init; }
        public DateTime Date { get; init; } = DateTime.Now;
    }
}

namespace Zaldenia.Core.Services
{
    using Zaldenia.Core.BL;

    /// <summary>
    /// The app-wide log: entries go to every listener (analytics, App Center, the debug log).
    /// </summary>
    public interface ILogService
    {
        event EventHandler<LogEventArgs> OnLog;

        void Log(object sender, object key, object value, LogType type = LogType.Analytics);
    }

    public class LogService : ILogService
    {
        public event EventHandler<LogEventArgs> OnLog;

        public void Log(object sender, object key, object value, LogType type = LogType.Analytics)
        {
            if (Modules.IsDebug || type == LogType.Debug)
                Common.Debug.WriteLine($"[{type}] {sender?.GetType().Name} {key}: {value}");

            var args = new LogEventArgs { Sender = sender, Key = key, Value = value, Type = type };
            // A failing listener must not stop the others nor the caller.
            foreach (EventHandler<LogEventArgs> handler in OnLog?.GetInvocationList() ?? Array.Empty<Delegate>())
            {
                try
                {
                    handler(sender, args);
                }
                catch (Exception e)
                {
                    Common.Debug.WriteLine($"[LogService] listener failed: {e.Message}");
                }
            }
        }
    }
}
