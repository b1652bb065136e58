/*
 * Shows one restitution declaration as a list: who submitted it, an optional received date, each
 * insured person followed by their declaration lines, and a files section. Prepare stores the
 * declaration key. Load fetches the declaration through the controller, then the per-insured lines
 * and the attachment, all with that key. Skeleton rows show while loading, and a failed fetch of
 * the declaration shows an error whose retry reloads without resetting the skeleton. Tapping a
 * line or a file opens its detail screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Common.RestitutionDeclaration;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Services.Contracts;
using MvvmCross.ViewModels;
using DeclarationStatus = Teltarex.WhiteLabel.Core.Common.RestitutionDeclaration.Status;

namespace Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;

[ExternalViewModel(ExternalViewModelType.RestitutionDeclaration)]
public class DetailViewModel : ListViewModel<IListItem>, IMvxViewModel<string>,
    IMvxViewModel<Teltarex.WhiteLabel.Core.BL.Api.RestitutionDeclaration>
{
    private string _status;

    private RestitutionDeclarationController Controller => GetService<RestitutionDeclarationController>();

    protected override bool ShowProfile => true;

    /// <summary>
    /// Set by either Prepare overload and read by every controller call here and by line
    /// navigation.
    /// </summary>
    private string DeclarationKey { get; set; }

    public string Status
    {
        get => _status;
        set
        {
            _status = value;
            RaisePropertyChanged(nameof(Status));
        }
    }

    /// <summary>
    /// Starting with placeholder rows means the first load finds an all-skeleton list and keeps it.
    /// </summary>
    public DetailViewModel()
    {
        SetSkeletonItems();
    }

    public void Prepare(string parameter)
    {
        DeclarationKey = parameter;
    }

    /// <summary>
    /// A null declaration throws here, since its key is read directly.
    /// </summary>
    public void Prepare(BL.Api.RestitutionDeclaration parameter)
    {
        DeclarationKey = parameter.DeclarationKey;
    }

    protected override async Task Load()
    {
        try
        {
            IsLoading = true;
            await base.Load();
            await LoadData();
        }
        finally
        {
            if (IsLoading)
            {
                IsLoading = false;
            }
        }
    }

    private async Task LoadData(bool skeletonLoading = true)
    {
        // Placeholders are reinstated only when the list is null, empty or holds any real row. A
        // list that is already all skeletons is left as is. DoReload passes false, so whatever is
        // on screen stays until new data arrives.
        if (skeletonLoading && (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem)))
        {
            SetSkeletonItems();
        }

        // ContinueWith with an async lambda yields a Task<Task>. Awaiting twice waits for the
        // inner work, including the per-insured and file fetches, rather than just the
        // continuation's start.
        await await Controller.GetRestitutionDeclaration(DeclarationKey)
            .ContinueWith(async t =>
            {
                // Only a fetch that finished without fault or cancellation builds rows. Otherwise
                // the exception is tracked and an error with a retry command is shown.
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    SetStatus(t.Result);

                    var items = new List<IListItem>
                    {
                        new BaseListItem { Title = T_SubmittedBy, Id = T_Yourself }
                    };

                    // The received date row is added only when the declaration reports one.
                    if (t.Result.HasReceivedDate)
                    {
                        items.Add(new ColoredBaseListItem { Title = T_ReceivedDate, Id = t.Result.DisplayReceivedDate, BackgroundColor = Colors.Background });
                    }

                    // Insured rows come before file rows. GetProcessingItems catches its own
                    // exceptions and returns no rows, so the file section is still added after a
                    // failure there.
                    items.AddRange(await GetProcessingItems(t.Result));
                    items.AddRange(await GetFileItems(t.Result));

                    Items = items.ToAppObservableCollection();
                    HideError();
                }
                else
                {
                    AppData.TrackError(t.Exception);

                    ShowError(new ErrorHelper(new LoaderCommand(DoReload,
                        true, $"{GetType().FullName}_TryAgain")
                    { Text = T_TryAgain }));
                }
            });
    }

    private void SetStatus(BL.Api.RestitutionDeclarationDetail restitutionDeclaration)
    {
        // Statuses other than these two leave Status at its previous value.
        switch (restitutionDeclaration.Status)
        {
            case DeclarationStatus.Submitted:
                Status = T_StatusSubmitted;
                break;
            case DeclarationStatus.Completed:
                Status = T_StatusFinished;
                break;
        }
    }

    private async Task<IEnumerable<IListItem>> GetProcessingItems(BL.Api.RestitutionDeclarationDetail restitutionDeclaration)
    {
        try
        {
            var items = new List<IListItem>();
            var insuredList = new List<RestitutionDeclarationInsured>();
            var state = restitutionDeclaration.AttachmentInsightful;
            // Chooses whose lines to show: all insured, only those with Insightful equal to 1 for
            // the two partial types, or none. For example, three insured flagged 1, 0, 1 under
            // PartlyInsightful give two entries. Any other type keeps the empty list created
            // above.
            insuredList = state switch
            {
                AttachmentType.Insightful => restitutionDeclaration.ListInsured,
                AttachmentType.PartlyInsightful => restitutionDeclaration.ListInsured.Where(q => q.Insightful == 1).ToList(),
                AttachmentType.PartlyInsightfulPinCode => restitutionDeclaration.ListInsured.Where(q => q.Insightful == 1).ToList(),
                AttachmentType.NotInsightful => new List<RestitutionDeclarationInsured>(),
                _ => insuredList
            };

            items.AddRange(await GetInsuredItems(insuredList));
            return items;
        }
        catch (Exception exception)
        {
            // Any exception is tracked and yields no rows, so LoadData still goes on to the file
            // section.
            AppData.TrackError(exception);
            return new List<IListItem>();
        }
    }

    private async Task<IEnumerable<IListItem>> GetInsuredItems(List<RestitutionDeclarationInsured> insuredList)
    {
        var items = new List<IListItem>();

        // Insured are fetched one after another, which keeps each person's lines directly under
        // their own entry.
        foreach (var insured in insuredList)
        {
            await Controller
                .GetRestitutionDeclarationLines(DeclarationKey, insured.Relationnumber)
                .ContinueWith(t =>
                {
                    // The insured entry is added even when its lines fail to load, so the person
                    // still appears, just with no lines.
                    items.Add(insured);
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        items.AddRange(t.Result.Select(q =>
                        {
                            // Each line keeps a reference to its insured, which DoItemTapped reads
                            // for the name and relation number.
                            q.Insured = insured;
                            return q;
                        }));
                    }
                    else
                    {
                        AppData.TrackError(t.Exception);
                    }
                });
        }

        return items;
    }

    private async Task<List<IListItem>> GetFileItems(BL.Api.RestitutionDeclarationDetail restitutionDeclaration)
    {
        // The files header is always the first row of this section, whatever the attachment state.
        var items = new List<IListItem> { new HeaderListItem { Title = T_Files } };

        var toggle = await GetService<IToggleController>().IsToggleEnabled(ToggleType.IsBitwiseInsightfullEnabled);

        // The toggle takes priority: when it is enabled, the temporary notice is shown for every
        // attachment state and no file is fetched.
        if (toggle || restitutionDeclaration.AttachmentInsightful == AttachmentType.TemporaryNotInsightful)
        {
            items.Add(new NoticeHelper(NoticeType.Info, T_Attachment_TemporaryNotInsightful_Title, T_Attachment_TemporaryNotInsightful_Body));
        }
        else if (restitutionDeclaration.AttachmentInsightful == AttachmentType.NotInsightful)
        {
            items.Add(new NoticeHelper(NoticeType.Warning, T_Attachment_NotInsightful_Title, T_Attachment_NotInsightful_Body));
        }
        else if (restitutionDeclaration.AttachmentInsightful == AttachmentType.NotYetInsightful)
        {
            items.Add(new NoticeHelper(NoticeType.Warning, T_Attachment_NotYetInsightful_Title, T_Attachment_NotYetInsightful_Body));
        }
        else if (restitutionDeclaration.AttachmentInsightful == AttachmentType.Insightful)
        {
            // Only the Insightful state downloads the file. Any state not handled by these
            // branches returns just the header.
            await Controller.GetRestitutionDeclarationFile(DeclarationKey)
                .ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        items.Add(new HtmlListItem { DisplayHtml = GenerateHtml(content: T_Files_Body) });
                        // The bytes decide the type: PDF when Utils.IsPdf recognises them,
                        // otherwise an image.
                        items.Add(new FileHelper { Bytes = t.Result, FileName = T_FileName, FileType = Utils.IsPdf(t.Result) ? FileType.Pdf : FileType.Image });
                    }
                    else
                    {
                        AppData.TrackError(t.Exception);
                        // A failed download falls back to the same notice as the temporarily
                        // unavailable case, so the screen still loads.
                        items.Add(new NoticeHelper(NoticeType.Info, T_Attachment_TemporaryNotInsightful_Title, T_Attachment_TemporaryNotInsightful_Body));
                    }
                });
        }

        return items;
    }

    private void SetSkeletonItems()
    {
        // LoadData treats a list whose rows are all ISkeletonItem as already showing placeholders.
        Items = new AppObservableCollection<IListItem>
        {
            new BL.Helpers.Costs.SkeletonCareCostDetail(),
            new BL.Helpers.Costs.SkeletonCareCostDetail(),
            new BL.Helpers.Costs.SkeletonCareCostDetail()
        };
    }

    protected override void CreateCommands()
    {
        base.CreateCommands();

        C_ItemTapped = new Command(DoItemTapped, true, $"{GetType().FullName}_ItemTapped");
    }

    private async Task DoReload(object arg)
    {
        // Passing false skips resetting the placeholders on retry.
        await LoadData(false);
    }

    private void DoItemTapped(object obj)
    {
        // Only declaration lines and files react to taps. Any other row type is ignored.
        switch (obj)
        {
            case RestitutionDeclarationLine restitutionDeclarationLine:
                // The insured's name and relation number come from the back-reference set in
                // GetInsuredItems. A line without one passes nulls.
                Navigate<LineDetailViewModel, RestitutionDeclarationHelper>(new RestitutionDeclarationHelper
                {
                    Name = restitutionDeclarationLine.Insured?.Name,
                    DeclarationKey = DeclarationKey,
                    RelationNumber = restitutionDeclarationLine.Insured?.Relationnumber,
                    Key = restitutionDeclarationLine.Key
                });
                break;
            case FileHelper fileHelper:
                Navigate<File.DetailViewModel, FileHelper>(fileHelper);
                break;
        }
    }

    // Dictionary
    public string T_StatusSubmitted { get; private set; }
    public string T_Processing_NotYetInsightful_Title { get; private set; }
    public string T_Processing_NotYetInsightful_Body { get; private set; }
    public string T_Processing_NotInsightful_Title { get; private set; }
    public string T_Processing_NotInsightful_Body { get; private set; }
    public string T_Processing_PartlyInsightful_Title { get; private set; }
    public string T_Processing_PartlyInsightful_Body { get; private set; }
    public string T_Attachment_TemporaryNotInsightful_Title { get; private set; }
    public string T_Attachment_TemporaryNotInsightful_Body { get; private set; }
    public string T_Attachment_NotInsightful_Title { get; private set; }
    public string T_Attachment_NotInsightful_Body { get; private set; }
    public string T_Attachment_NotYetInsightful_Title { get; private set; }
    public string T_Attachment_NotYetInsightful_Body { get; private set; }
    public string T_StatusFinished { get; private set; }

    [Translate("CareCost_SubmittedBy")]
    public string T_SubmittedBy { get; set; }
    [Translate("CareCost_ReceivedDate")]
    public string T_ReceivedDate { get; set; }
    public string T_Yourself { get; private set; }
    public string T_DeclaredFor { get; private set; }
    public string T_Files { get; private set; }
    public string T_Files_Body { get; private set; }
    public string T_FileName { get; private set; }
    public string T_DeclarationCosts { get; private set; }
}
