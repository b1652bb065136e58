/*
 * Wraps the MvvmCross main-thread dispatcher so callers can run work on the UI thread, either
 * without waiting or as an awaitable task that can also carry back a result.
 */
using MvvmCross.Base;

namespace Zaldenia.Core.Interactions
{
    /// <summary>
    /// Runs work on the UI thread through the platform's dispatcher (MvvmCross); without a platform
    /// dispatcher the work runs on the calling thread.
    /// </summary>
    public static class MainThread
    {
        public static bool IsMainThread => MvxMainThread.Dispatcher.IsOnMainThread;

        public static void BeginInvokeOnMainThread(Action action)
        {
            // The returned task is discarded, so the caller never waits for the action and does
            // not see its exceptions.
            _ = MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) => MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(action, false);

        public static Task InvokeOnMainThreadAsync(Func<Task> action) => MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(action, false);

        public static async Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            T result = default;
            // The dispatcher's task carries no value, so the lambda stores the result in a
            // captured local that is read after the await.
            await MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(() => { result = func(); }, false).ConfigureAwait(false);
            return result;
        }

        public static async Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> func)
        {
            T result = default;
            // Passing an async lambda lets the dispatcher await the inner task, so result is set
            // before the outer await finishes.
            await MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(async () => { result = await func().ConfigureAwait(false); }, false).ConfigureAwait(false);
            return result;
        }
    }
}
