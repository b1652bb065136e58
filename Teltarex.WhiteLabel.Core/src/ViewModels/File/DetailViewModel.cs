/*
 * Shows a single file and lets the user open it. Prepare(FileHelper) sets the item directly.
 * Prepare(Task<object>) stores a pending task, and Load awaits it after base.Load. If the task
 * yields a FileHelper, it becomes the current item. If it yields a view model, this view closes
 * itself and navigates there instead. C_OpenPicker opens PDFs in the PDF viewer and shares any
 * other file type.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.File;

public class DetailViewModel : Core.ViewModels.DetailViewModel<FileHelper>, MvvmCross.ViewModels.IMvxViewModel<Task<object>>
{
    private Task<object> _initTask;

    public override void Prepare(FileHelper parameter)
    {
        base.Prepare(parameter);
        Title = parameter.FileName;
    }
    
    public void Prepare(Task<object> parameter)
    {
        // The title stays empty until the pending task supplies a file.
        Title = "";
        _initTask = parameter;
    }

    protected override async Task Load()
    {
        await base.Load();

        // Only runs when the view was prepared with a task rather than a FileHelper.
        if (_initTask != null)
        {

            try
            {
                IsLoading = true;
                var nav = await _initTask;
                // Any other result, including null, leaves CurrentItem unchanged; only the loading
                // flag is reset.
                switch (nav)
                {
                    case FileHelper fileHelper:
                        CurrentItem = fileHelper;
                        Title = CurrentItem.FileName;
                        break;
                    case Zaldenia.Core.ViewModels.ViewModel viewModel:
                        // This view is closed first, then after 500 ms the loader is hidden and
                        // the returned view model is navigated to.
                        await NavigationService.Close(this);
                        await Task.Delay(500);
                        IsLoading = false;
                        await NavigationService.Navigate(viewModel);
                        break;
                }
            }
            finally
            {
                // Runs on every path, including after the redirect and when the task throws, so
                // the loader always clears 750 ms later; an exception still propagates afterward.
                await Task.Delay(750);
                IsLoading = false;
            }



        }
    }

    public ZaldeniaCommand C_OpenPicker { get; private set; }
    
    protected override void CreateCommands()
    {
        base.CreateCommands();
        
        C_OpenPicker = new Command(o =>
        {
            // Does nothing until a file is loaded.
            if (CurrentItem == null) return;
            // Files that are not PDFs are shared under their file name plus an underscore and the
            // current time formatted as yyyyMMddHH:mm:ss.
            if (CurrentItem.FileType == FileType.Pdf)
                Zaldenia.Core.DiResolver.InteractionsService.OpenPdf(this, T_OpenPicker_Title, CurrentItem.Bytes, CurrentItem.FileName, null, null);
            else
                Zaldenia.Core.DiResolver.InteractionsService.Share(this, CurrentItem.FileName + "_" + DateTime.Now.ToString("yyyyMMddHH:mm:ss"), string.Empty, CurrentItem.Bytes, null);
        }, true, GetType().FullName + "_Open")
        {
            Text = T_OpenPicker
        };
    }
    
    public string T_OpenPicker { get; private set; }
    public string T_OpenPicker_Title { get; private set; }
}
