/*
 * Base class for one step of a chat flow. Start(flow) attaches the step to its BaseFlow and then
 * runs the subclass's Start. The step adds or removes message items in the flow container's
 * collection and calls Finish when it is done. Finish waits, scrolls and asks the flow to run the
 * next step. Add and Remove marshal onto the main thread, and every add or remove helper does
 * nothing when the container has no collection. Translations are applied in the constructor.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core;
using Zaldenia.Core.Common;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.Services.Contracts;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public abstract class BaseType : ITranslatable
{
    /// <summary>
    /// Milliseconds to wait after scrolling before the flow moves to the next step.
    /// </summary>
    public int FinishedDelay { get; set; }

    protected virtual bool ScrollToEndOnFinish => true;
        
    public BaseFlow Flow { get; set; }
    
    protected AppObservableCollection<IMessageItem> Items => Flow?.FlowContainer?.Items;
    protected IFlowController FlowController => Flow?.FlowController;

    public BaseType()
    {
        this.SetTranslations();
    }

    protected abstract void Start();

    public void Start(BaseFlow flow)
    {
        Flow = flow;
        Start();
    }
    
    protected async Task Add(IMessageItem message)
    {
        if (!HasItems)
        {
            return;
        }

        await MainThread.InvokeOnMainThreadAsync(() => Items.Add(message));
    }

    /// <summary>
    /// With mainThread false the collection's LocalAddRange is used instead of the main-thread
    /// path.
    /// </summary>
    protected async Task AddRange(bool mainThread, IEnumerable<IMessageItem> items)
    {
        if (mainThread)
        {
            await AddRange(items);
        }
        else
        {
            if (!HasItems)
            {
                return;
            }

            await Items.LocalAddRange(items);
        }
    }

    protected async Task AddRange(IEnumerable<IMessageItem> messages)
    {
        if (!HasItems)
        {
            return;
        }

        await Items.AddRange(messages);
    }
    
    protected async Task Remove(IMessageItem message)
    {
        if (!HasItems)
        {
            return;
        }

        await MainThread.InvokeOnMainThreadAsync(() => Items.Remove(message));
    }

    protected async Task RemoveRange(IEnumerable<IMessageItem> messages)
    {
        if (!HasItems)
        {
            return;
        }
        
        await Items.RemoveRange(messages);
    }
    
    protected bool HasItems => Items != null;

    /// <summary>
    /// Releases every message pinned in view so that later scrolling can move to the end.
    /// </summary>
    protected void UserInteracted() => Items?.Where(p => p.KeepInView).ForEach(q => q.KeepInView = false);

    protected virtual async void Finish()
    {
        // Both waits are skipped when delays are disabled and also when there is no container,
        // because a null result does not equal false.
        if (Flow?.FlowContainer?.DisableDelays == false)
            await Task.Delay(100);

        if (ScrollToEndOnFinish)
        {
            ScrollToEnd();
        }

        if (Flow?.FlowContainer?.DisableDelays == false)
            await Task.Delay(FinishedDelay);

        // Hands control back to the flow; a step that never reaches here stops the flow at this
        // step.
        Flow?.DoNextType(this);
    }

    protected virtual void ScrollToEnd()
    {
        // Scrolls to the last pinned message if there is one, otherwise to the end of the list.
        var messageItem = Items?.LastOrDefault(p => p.KeepInView);
        if (messageItem != null)
        {
            Items?.ScrollTo(Items.IndexOf(messageItem));
        }
        else
        {
            Items?.ScrollToEnd(true);
        }
    }

    protected virtual void ScrollTo(int index, bool animate = true) => Items?.ScrollTo(index, animate);

    public virtual void Stop()
    {
    }
}
