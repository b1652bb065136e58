/*
 * Execute-task step that shows a loader and a neutral notice while an async function runs. It
 * stores the function's bool in IsSuccess, then removes both messages and finishes. The function
 * receives this instance, so it can change the loader and notice texts while it runs, as the
 * status polling in RobinFlow does. Title, subtitle and message can be fixed strings or functions
 * evaluated when the step starts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Messages;
using static Zaldenia.Core.DiResolver;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Interactions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class RobinExecuteTaskType : ExecuteTaskType
    {
        public string? Message { get; protected set; }
        
        public Func<string?>? MessageFunc { get; }
        
        public Func<RobinExecuteTaskType, Task<bool>>? FunctionWithCallback { get; }
        
        private LoaderMessage? LoaderMessage { get; set; }

        private NoticeMessage? NoticeMessage { get; set; }
        
        public RobinExecuteTaskType(Func<RobinExecuteTaskType, Task<bool>> function, string? title, string? subTitle, string? message) : base(null, title, subTitle)
        {
            FinishedDelay = 0;
            FunctionWithCallback = function;
            Message = message;
        }
        
        public RobinExecuteTaskType(Func<RobinExecuteTaskType, Task<bool>> function, Func<string>? title, Func<string>? subTitle, Func<string>? message) : base(null, title, subTitle)
        {
            FinishedDelay = 0;
            FunctionWithCallback = function;
            MessageFunc = message;
        }

        protected override async void Start()
        {
            if (IsMutation && FlowController != null)
            {
                FlowController.CurrentFlowHadUserInteraction = true;
            }

            // Functions are evaluated here rather than in the constructor, so they reflect state
            // at the moment the step starts. A null result keeps the fixed value.
            Title = TitleFunc?.Invoke() ?? Title;
            SubTitle = SubTitleFunc?.Invoke() ?? SubTitle;
            Message = MessageFunc?.Invoke() ?? Message;

            LoaderMessage = FlowController?.MessageFactory.GetLoaderMessage(Title, SubTitle);
            NoticeMessage = new NoticeMessage(NoticeType.Neutral, null, Message);
            
            // Without a FlowController no loader exists. Then only the notice is shown, and
            // UpdateLoaderMessage does nothing.
            List<IMessageItem> messages = LoaderMessage == null ? [NoticeMessage] : [LoaderMessage, NoticeMessage];
            
            await AddRange(messages);
            
            ScrollToEnd();

            if (FunctionWithCallback != null)
            {
                // The callback form takes precedence over the base Function. When neither is set,
                // the step counts as failed.
                IsSuccess = await Task.Run(() => FunctionWithCallback?.Invoke(this)!);
            }
            else
            {
                IsSuccess = await Task.Run(() => Function?.Invoke() ?? Task.FromResult(false));
            }
            
            await RemoveRange(messages);
            
            Finish();
        }

        public async void UpdateLoaderMessage(string? title, string? subTitle)
        {
            if (LoaderMessage == null)
            {
                return;
            }

            // Both update methods apply their changes on the main thread, because the task
            // function runs on a worker thread started by Task.Run.
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                LoaderMessage.Title = title;
                LoaderMessage.SubTitle = subTitle;
            });
            
            ScrollToEnd();
        }

        public async void UpdateNoticeMessage(string? message)
        {
            if (NoticeMessage == null)
            {
                return;
            }

            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                NoticeMessage.SubTitle = message;
            });
            
            ScrollToEnd();
        }
    }
}
