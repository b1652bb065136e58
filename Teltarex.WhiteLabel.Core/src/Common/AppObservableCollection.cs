using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Zaldenia.Core.Common;
using Zaldenia.Core.Interactions;
using MoreLinq;
using ISvcOverviewItem = Teltarex.WhiteLabel.Core.BL.Helpers.Overview.BaseNotificationHelper;

namespace Teltarex.WhiteLabel.Core.Common
{
    /// <summary>	An application observable collection.	</summary>
    /// <typeparam name="T">	. </typeparam>
    public class AppObservableCollection<T> : ZaldeniaObservableCollection<T> where T : class
    {
        /// <summary>   The on scroll to.   </summary>
        public event EventHandler<ScrollToEventArgs> OnScrollTo;
        /// <summary>   The limit add.   </summary>
        private SemaphoreSlim limitAdd;

        /// <summary>	Initializes a new instance of the Teltarex.WhiteLabel.Core.Common.AppObservableCollection&lt;T&gt;
        /// 			class.	</summary>
        public AppObservableCollection ()
        {
            // A single-slot semaphore allows only one InsertAfter to run at a time.
            limitAdd = new SemaphoreSlim(1, 1);
        }

        /// <summary>	Initializes a new instance of the Teltarex.WhiteLabel.Core.Common.AppObservableCollection&lt;T&gt;
        /// 			class.	</summary>
        /// <param name="list">	The list.	</param>
        public AppObservableCollection (System.Collections.Generic.IEnumerable<T> list) : base(list)
        {
            limitAdd = new SemaphoreSlim(1, 1);
        }

        /// <summary>   Updates the given item.   </summary>
        /// <param name="item"> The item.   </param>
        public void Update(T item)
        {
            // A Replace event with the same item as old and new makes bound views redraw it in
            // place.
            OnCollectionChanged(new(System.Collections.Specialized.NotifyCollectionChangedAction.Replace, item, item, IndexOf(item)));
        }

        /// <summary>	   Inserts an after.   </summary>
        /// <param name="item">				The item.	</param>
        /// <param name="defaultStartIndex">	(Optional) Zero-based index of the default start.	</param>
        public void InsertAfter (T item, int defaultStartIndex = 0)
        {
            try
            {
                // Wait is inside the try, so if it throws, Release still runs. That would
                // over-release a semaphore created with a maximum count of 1.
                limitAdd.Wait();

                // Priority placement applies only to notification helper items. Anything else, or
                // any item added to an empty list, is appended.
                if (item is ISvcOverviewItem x && Count > 0)
                {
                    int? j = null;

                    this.OfType<ISvcOverviewItem>()
                        .ForEach(c =>
                        {
                            // The scan keeps the last item whose priority is less than or equal to
                            // the new one. The new item goes right after it. Example: existing
                            // priorities 1, 3, 3, 5 and new priority 3 gives index 3, after the
                            // last 3.
                            if (c.Priority <= x.Priority)
                            {
                                j = IndexOf(c as T);
                            }
                        });

                    if (j.HasValue)
                        InsertItem(j.Value + 1, item);
                    else
                        InsertItem(defaultStartIndex, item);
                }
                else
                    Add(item);
            }
            finally
            {
                limitAdd.Release();
            }
        }

        /// <summary>   Local add range.   </summary>
        /// <param name="range">    The range.  </param>
        /// <returns>   A Task.   </returns>
        public Task LocalAddRange (System.Collections.Generic.IEnumerable<T> range)
        {
            foreach (var x in range)
                Add(x);

            return Task.CompletedTask;
        }

        /// <summary>   Scroll to end.   </summary>
        /// <param name="animate">  (Optional) True to animate.   </param>
        public void ScrollToEnd (bool animate = true)
        {
            // An empty list does nothing. With duplicate references IndexOf returns the first
            // match, not the last position.
            if (Items.Any())
                ScrollTo(IndexOf(Items.Last()), animate);
        }

        /// <summary>   Scroll to.   </summary>
        /// <param name="index">    Zero-based index of the.    </param>
        /// <param name="animate">  (Optional) True to animate.   </param>
        public async void ScrollTo (int index, bool animate = true)
        {
            // The short delay lets the view pick up collection changes made just before. Because
            // this method is async void, exceptions cannot be caught by callers.
            await Task.Delay(50);

            // The index is checked after the delay, since the list may have shrunk meanwhile.
            if (index > -1 && Items.Count > index)
                await MainThread.InvokeOnMainThreadAsync(() => OnScrollTo?.Invoke(this, new ScrollToEventArgs { Index = index, Animate = animate }));
        }
    }
}
