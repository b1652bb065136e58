/*
 * Runs an asynchronous boolean task while a loader message is shown and stores the result in
 * IsSuccess for branching. It then removes the loader and finishes without scrolling. The title
 * and subtitle come either from fixed strings or from delegates evaluated at Start. When
 * IsMutation is set, as it is by default, the flow is marked as having had user interaction before
 * the task runs.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.Interactions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class ExecuteTaskType : BaseSelfArrangeType, IBrancheTypeResult
{
    public bool IsMutation { get; set; } = true;
    
    public bool IsSuccess { get; set; }
    
    public Func<Task<bool>> Function { get; }

    public string Title { get; protected set; }

    public string SubTitle { get; protected set; }

    protected override bool ScrollToEndOnFinish => false;

    protected Func<string> TitleFunc { get; }
    protected Func<string> SubTitleFunc { get; }

    public ExecuteTaskType(Func<Task<bool>> function)
    {
        // Zero, so only the base 100 ms wait separates this step from the next one when delays are
        // enabled.
        FinishedDelay = 0;
        Function = function;
    }

    public ExecuteTaskType(Func<Task<bool>> function, string title, string subTitle)
    {
        FinishedDelay = 0;
        Function = function;
        Title = title;
        SubTitle = subTitle;
    }

    public ExecuteTaskType(Func<Task<bool>> function, Func<string> title, Func<string> subTitle)
    {
        FinishedDelay = 0;
        Function = function;
        TitleFunc = title;
        SubTitleFunc = subTitle;
    }

    private async Task HandleProfilePicture(AppObservableCollection<IMessageItem> items)
    {
        // Stops the profile-picture animation on every existing Message, one at a time on the main
        // thread, before a loader that animates it is added.
        if (items?.Any() != true)
        {
            return;
        }

        var profilePictureItems = items.OfType<Message>().Where(q => q.AnimateProfilePicture).ToArray();
        foreach (var item in profilePictureItems)
        {
            await MainThread.InvokeOnMainThreadAsync(() => item.AnimateProfilePicture = false);
        }
    }

    protected override async void Start()
    {
        if (this.IsMutation && this.FlowController != null)
        {
            this.FlowController.CurrentFlowHadUserInteraction = true;
        }

        // A delegate's result takes precedence, and a null result falls back to the fixed value.
        Title = TitleFunc?.Invoke() ?? Title;
        SubTitle = SubTitleFunc?.Invoke() ?? SubTitle;
        
        var loader = this.FlowController?.MessageFactory.GetLoaderMessage(Title, SubTitle);
        if (loader is ChatBotLoaderMessage { AnimateProfilePicture: true })
        {
            await HandleProfilePicture(Items);
        }

        if (loader != null)
        {
            await Add(loader);
        }

        ScrollToEnd();

        // Runs off the UI thread. A null Function, or a null task from it, is treated as a
        // task that completes with false.
        IsSuccess = await Task.Run(() => Function?.Invoke() ?? Task.FromResult(false));

        // The loader is removed only after the task completes, so it stays visible for the whole
        // run.
        if (loader != null)
        {
            await Remove(loader);
        }

        Finish();
    }
}
