// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): MainThread.
// There is no Android looper here, so "the main thread" is whichever thread asks: the work runs at once, on the caller's thread.
using System;
using System.Threading.Tasks;

namespace Microsoft.Maui.ApplicationModel
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            // Unlike MAUI on Android, which posts the action to the UI thread's queue when it is
            // called from another thread, this stub runs it before returning, so any exception it
            // throws reaches the caller.
            action();
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            if (func == null)
                throw new ArgumentNullException(nameof(func));

            try
            {
                return Task.FromResult(func());
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            if (funcTask == null)
                throw new ArgumentNullException(nameof(funcTask));

            try
            {
                return funcTask() ?? Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            if (funcTask == null)
                throw new ArgumentNullException(nameof(funcTask));

            try
            {
                return funcTask() ?? Task.FromResult(default(T));
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }
    }
}
