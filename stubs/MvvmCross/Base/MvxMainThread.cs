// Stand-in for MvvmCross (not served here): the main-thread dispatcher that property change and messenger use.
namespace MvvmCross.Base
{
    /// <summary>Runs actions on the UI thread. The platform registers its own; the default runs them inline.</summary>
    public interface IMvxMainThreadAsyncDispatcher
    {
        bool IsOnMainThread { get; }
        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);
        Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true);
    }

    /// <summary>Default dispatcher: with no UI loop to post to, it runs the action at once on the calling thread.</summary>
    public class MvxInlineMainThreadDispatcher : IMvxMainThreadAsyncDispatcher
    {
        public bool IsOnMainThread => true;

        public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            try
            {
                action?.Invoke();
            }
            catch (Exception) when (maskExceptions)
            {
            }
            return Task.CompletedTask;
        }

        public async Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true)
        {
            try
            {
                if (action != null)
                    await action();
            }
            catch (Exception) when (maskExceptions)
            {
            }
        }
    }

    /// <summary>Finds the dispatcher the platform registered in the IoC provider, else the inline one.</summary>
    public static class MvxMainThread
    {
        private static readonly IMvxMainThreadAsyncDispatcher Inline = new MvxInlineMainThreadDispatcher();

        public static IMvxMainThreadAsyncDispatcher Dispatcher =>
            Mvx.IoCProvider.TryResolve<IMvxMainThreadAsyncDispatcher>(out var dispatcher) && dispatcher != null ? dispatcher : Inline;
    }

    /// <summary>Base for objects that hand work to the UI thread.</summary>
    public abstract class MvxMainThreadDispatchingObject
    {
        protected IMvxMainThreadAsyncDispatcher AsyncDispatcher => MvxMainThread.Dispatcher;

        protected Task InvokeOnMainThreadAsync(Action action, bool maskExceptions = true) =>
            AsyncDispatcher.ExecuteOnMainThreadAsync(action, maskExceptions);

        protected void InvokeOnMainThread(Action action, bool maskExceptions = true) =>
            _ = AsyncDispatcher.ExecuteOnMainThreadAsync(action, maskExceptions);
    }
}
