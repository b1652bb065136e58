/*
 * Shows a four-page declaration wizard as a dialog and closes it when the user passes the last
 * page or skips. The constructor records on the declaration controller that the wizard was shown
 * and when, and keeps the earlier flag locally. Load builds the pages and starts a wait for the
 * first one. Every page change goes through SetDelayTask, whose task enables or disables Next
 * through CanDoNext. On the first showing each unseen page holds Next back for five seconds. Pages
 * already waited on are added to SeenIndexes at once, and Skip appears only when the wizard was
 * shown before.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.UI;
using ZaldeniaCommand = Zaldenia.Core.Commands.ZaldeniaCommand;

namespace Teltarex.WhiteLabel.Core.ViewModels.Declarations;

/// <summary>
/// Declare wizard
/// </summary>
[Zaldenia.Core.Attributes.Dialog]
public class DeclareWizardViewModel : ListViewModel<WizardItem>
{
    private int _index;

    /// <summary>
    /// Access to the declaration controller
    /// </summary>
    public IDeclarationController DeclarationController => GetService<IDeclarationController>();

    public int Index
    {
        get => _index;
        set
        {
            _index = value;
            RaisePropertyChanged(nameof(Index));
        }
    }

    /// <summary>
    /// Controller flag as it was before this constructor set it, so true only when the wizard was
    /// shown earlier; it removes the wait and enables Skip.
    /// </summary>
    private bool HasTriedToDeclare { get; }
    private Task DelayTask { get; set; }

    /// <summary>
    /// Pages whose wait has ended; revisiting one of them enables Next at once.
    /// </summary>
    private List<int> SeenIndexes { get; } = new();

    public DeclareWizardViewModel()
    {
        CanGoBack = false;
        // Read before the write below, otherwise every showing, including the first, would look
        // like a repeat.
        HasTriedToDeclare = DeclarationController.HasTriedToDeclare;
        DeclarationController.HasTriedToDeclare = true;
        DeclarationController.LastShowedWizard = DateTime.Now;
    }

    protected override async Task Load()
    {
        await base.Load();
        Title = null;
        Index = 0;
        Items = new AppObservableCollection<WizardItem>(GetWizardItems());

        // Starts the wait for page 0; until it ends Next stays disabled.
        SetDelayTask(0);

        //Add the skip button after the user has seen the screen in the past
        if (HasTriedToDeclare)
            C_Skip = new Command(DoSkip, true, $"{GetType().FullName}_Skip") { Text = T_Skip };
    }

    /// <summary>
    /// Async void, so callers do not wait for it. Example on a first showing: moving to unseen page
    /// 2 blocks Next for 5000 ms and then adds 2; moving back to page 2 later takes the second
    /// branch and completes at once.
    /// </summary>
    private async void SetDelayTask(int index)
    {
        //Wait for 5 seconds
        if (!HasTriedToDeclare && !SeenIndexes.Contains(index))
            DelayTask = Task.Run(async () =>
            {
                await Task.Delay(5000);
                if (!SeenIndexes.Contains(index))
                    SeenIndexes.Add(index);
            });

        else
            DelayTask = Task.Run(async () =>
            {
                if (!SeenIndexes.Contains(index))
                    SeenIndexes.Add(index);
            });

        //Update the command manually 
        C_Next?.CanExecute(null);
        // CanExecute is checked before and after the wait so Next reflects both the running and
        // the finished task.
        await DelayTask;
        C_Next?.CanExecute(null);
    }

    private ZaldeniaCommand _cPrevious { get; set; }
    private ZaldeniaCommand _cSkip { get; set; }
    public ZaldeniaCommand C_Next { get; private set; }

    /// <summary>
    /// Skip this message (after seen in the past)
    /// </summary>
    public ZaldeniaCommand C_Skip
    {
        get => _cSkip;
        private set { _cSkip = value; RaisePropertyChanged(nameof(C_Skip)); }
    }

    /// <summary>
    /// Previous screen (if there are any)
    /// </summary>
    public ZaldeniaCommand C_Previous
    {
        get => _cPrevious;
        private set { _cPrevious = value; RaisePropertyChanged(nameof(C_Previous)); }
    }

    protected override void CreateCommands()
    {
        base.CreateCommands();
        C_Next = new Command(CanDoNext, DoNext, true, $"{GetType().FullName}_Next")
        {
            Text = T_WizardNext
        };
    }

    /// <summary>
    /// False while DelayTask is still null before Load or while its wait is running.
    /// </summary>
    private bool CanDoNext(object arg) => DelayTask is { IsCompleted: true };

    private async void DoNext(object param)
    {
        await GetService<ITimerService>().TimerReset();

        // With four pages, Next on Index 3 calls GoBack instead of moving on; if Items is null the
        // bound is -1, so Index just increases.
        if (Index == (Items?.Count ?? 0) - 1)
            GoBack();
        else
            Index++;

        // Starts the wait for the new page; after GoBack it runs again for the same last index.
        SetDelayTask(Index);

        //Check the previous
        if (Index > 0 && C_Previous == null)
            C_Previous = new Command(DoPrevious, true, $"{GetType().FullName}_Previous")
            {
                Text = T_WizardPrevious
            };

        //Change the text
        if (Index == (Items?.Count ?? 0) - 1 && C_Next != null)
            C_Next.Text = T_Declare;
    }

    private async void DoPrevious(object param)
    {
        await GetService<ITimerService>().TimerReset();

        // Previous is removed when Index reaches 0, so this normally lowers Index by one.
        if (Index < 0)
            Index = 0;
        else
            Index--;

        SetDelayTask(Index);

        //Remove command on index 0
        if (Index == 0)
            C_Previous = null;

        // Leaving the last page restores the Next label that reaching it had replaced with
        // T_Declare.
        if (Index < (Items?.Count ?? 0) - 1 && C_Next != null)
            C_Next.Text = T_WizardNext;
    }

    /// <summary>
    /// Closes without waiting on DelayTask, so a returning user can leave from any page.
    /// </summary>
    private void DoSkip(object param)
    {
        GoBack();
    }

    #region Translations
    public string T_WizardPrevious { get; private set; }
    public string T_WizardNext { get; private set; }
    public string T_Skip { get; private set; }
    public string T_Declare { get; private set; }

    public string T_WizardItem0 { get; private set; }
    public string T_WizardItem0_Notice { get; private set; }
    public string T_WizardItem1 { get; private set; }
    public string T_WizardItem2 { get; private set; }
    public string T_WizardItem3 { get; private set; }
    #endregion

    /// <summary>
    /// Yields the four pages in order, each an image with its checked text; only the first adds an
    /// information notice. Load turns the sequence into Items, so four pages make 3 the last index.
    /// </summary>
    private IEnumerable<WizardItem> GetWizardItems()
    {
        yield return new WizardItem {
            Items = new AppObservableCollection<IListItem> {
                new ImageListItem { Image = Teltarex.WhiteLabel.Core.UI.DeclarationImages.DeclareWizardItem0 },
                new HtmlListItem { DisplayHtml = GenerateCheckHtml(null, T_WizardItem0) },
                new NoticeHelper(NoticeType.Information, T_WizardItem0_Notice)
            }
        };
        yield return new WizardItem {
            Items = new AppObservableCollection<IListItem> {
                new ImageListItem { Image = Teltarex.WhiteLabel.Core.UI.DeclarationImages.DeclareWizardItem1 },
                new HtmlListItem { DisplayHtml = GenerateCheckHtml(null, T_WizardItem1) }
            }
        };
        yield return new WizardItem {
            Items = new AppObservableCollection<IListItem> {
                new ImageListItem { Image = Teltarex.WhiteLabel.Core.UI.DeclarationImages.DeclareWizardItem2 },
                new HtmlListItem { DisplayHtml = GenerateCheckHtml(null, T_WizardItem2) }
            }
        };
        yield return new WizardItem {
            Items = new AppObservableCollection<IListItem> {
                new ImageListItem { Image = Teltarex.WhiteLabel.Core.UI.DeclarationImages.DeclareWizardItem3 },
                new HtmlListItem { DisplayHtml = GenerateCheckHtml(null, T_WizardItem3) }
            }
        };
    }
}
