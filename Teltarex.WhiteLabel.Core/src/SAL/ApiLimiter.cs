/*
 * Spaces out API calls by running one call at a time. Each call holds the semaphore until both its
 * request and a delay of LimitByMilliseconds have finished. For example, with the 15000 ms
 * default, a request that ends after 2 s still keeps the next queued call waiting until 15 s have
 * passed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class ApiLimiter
    {
        private SemaphoreSlim SemaphoreSlim { get; } = new SemaphoreSlim( 1, 1 );

        private Task _semaphoreTimeoutTask;

        async Task<T> LimitedApiCall<T>( Func<Task<T>> request ) 
        {
            Task waitTask;

            // Asynchronous WaitAsync: only one call runs at a time, and callers queue without
            // blocking their thread.
            await SemaphoreSlim.WaitAsync();

            try
            {
                if (_semaphoreTimeoutTask != null && !_semaphoreTimeoutTask.IsCompleted)
                {
                    waitTask = _semaphoreTimeoutTask;
                } else
                {
                    // The delay starts before the request, so the request's own time counts toward
                    // the interval instead of adding to it.
                    waitTask = Task.Delay( LimitByMilliseconds );
                }

                Task<T> requestTask = request();

                // If the request faults, this rethrows its exception after both tasks end.
                // _semaphoreTimeoutTask is then left as it was, and the finally block still
                // releases the semaphore.
                await Task.WhenAll(
                            requestTask, 
                            waitTask
                        );
                _semaphoreTimeoutTask = waitTask;

                return await requestTask;
            }
            finally
            {
                SemaphoreSlim.Release();
            }
        }

        private int LimitByMilliseconds
        {
            get
            {
                // If the translated text parses as an integer, that many milliseconds are used.
                // Otherwise the fallback is 15 seconds, which is 15000 ms.
                if(Int32.TryParse( gn.mk.Ca().Translate(), out int res ) )
                {
                    return res;
                } else
                {
                    return (int)TimeSpan.FromSeconds( 15 ).TotalMilliseconds;
                }
                
            }
        }

    }
}
