/*
 * Shows an insured relation's care card as a two-item list, front and back, both rendered from one
 * downloaded PDF. Prepare may store a relation number before Load runs. Load checks demo mode and
 * a feature toggle, then LoadData fetches the relations and picks the current one, and LoadFile
 * downloads that relation's file into Items. CanSwitchRelation is turned off while loading and
 * turned back on afterwards. Failures show error states whose commands reload the data, reload the
 * file or fall back to the default relation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;

/// <summary>
/// Lists care card sides for the selected relation and opens the detail view model when a side is
/// tapped.
/// </summary>
[ExternalViewModel(ExternalViewModelType.CareCard)]
public class ListViewModel : BaseRelationViewModel<CareCardInsured, CareCardRelationHolder>, IMvxViewModel<string>
{
    /// <summary>
    /// Relation number passed to Prepare; when set, LoadData selects that relation instead of the
    /// default one.
    /// </summary>
    private string InitRelationNumber { get; set; }

    private CareCardController Controller => GetService<CareCardController>();

    [Translate(nameof(DetailResources.Policies_Detail_MyCareCard))]
    public string T_MyCareCard { get; private set; }

    [Translate(nameof(DetailResources.Policies_Detail_MyCareCards))]
    public string T_MyCareCards { get; private set; }

    public string T_DemoError_Title { get; private set; }

    public string T_DemoError_Body { get; private set; }

    public string T_FileError_Title { get; private set; }

    public string T_FileError_Body { get; private set; }

    public string T_Disabled_Title { get; private set; }

    public string T_Disabled_Body { get; private set; }

    public string T_RelationHasNoCareCard_Title { get; private set; }

    public string T_RelationHasNoCareCard_Body { get; private set; }

    public string T_NoInsured_Title { get; private set; }

    public string T_NoInsured_Body { get; private set; }

    public string T_LoadOtherInsured { get; private set; }

    protected override bool ShowProfile => true;

    /// <summary>
    /// PDF bytes from the last successful file fetch, handed to the detail view on tap.
    /// </summary>
    private byte[] Bytes { get; set; }

    public ListViewModel()
    {
        // Shows two skeleton placeholders until the first file load replaces them.
        SetSkeletonItems();
    }

    public void Prepare(string parameter)
    {
        InitRelationNumber = parameter;
    }

    protected override async Task Load()
    {
        await base.Load();
        // In in-app demo mode, an error is shown and nothing is fetched, unless an error is
        // already showing.
        if (LoginController.DemoModusActive == DemoMode.InApp && !HasError)
        {
            ShowError(new ErrorHelper(T_DemoError_Title, T_DemoError_Body, true));
            return;
        }

        try
        {
            IsLoading = true;
            CanSwitchRelation = false;
            if (await ToggleController.IsToggleEnabled(ToggleType.CareCard).ContinueWith(t => t.IsCompleted && !t.IsFaulted && t.Result is false))
            {
                await LoadData();
            }
            else
            {
                ShowError(new ErrorHelper(T_Disabled_Title, T_Disabled_Body, false));
            }
        }
        finally
        {
            IsLoading = false;
            if (!CanSwitchRelation)
            {
                CanSwitchRelation = true;
            }
        }
    }

    private async Task LoadData()
    {
        RelationHolder.ResetDefault();
        // ContinueWith with an async lambda returns a Task<Task>, so the double await waits for
        // the inner continuation, including LoadFile, to finish.
        await await RelationHolder.FetchData().ContinueWith(async (t) =>
        {
            if (t.IsCompleted && !t.IsFaulted)
            {
                Relations = t.Result.ToArray();
                // Singular title only for exactly one relation; zero or several relations get the
                // plural.
                Title = Relations.Length == 1 ? T_MyCareCard : T_MyCareCards;
                if (!string.IsNullOrWhiteSpace(InitRelationNumber))
                {
                    // CurrentItem becomes null when no relation has the requested number, which
                    // leads to the error below.
                    CurrentItem = Relations.FirstOrDefault(q => q.Relationnumber == InitRelationNumber);
                    C_SwitchRelation?.CanExecute(null);
                    RelationHolder.ForceSwitchRelation(CurrentItem);
                    if (CurrentItem == null)
                    {
                        // Offers a command that drops the requested relation and loads the default
                        // one through DoLoadOther.
                        ShowError(new ErrorHelper(new LoaderCommand(DoLoadOther, true, $"{GetType().FullName}_LoadOther") { Text = T_LoadOtherInsured }, T_RelationHasNoCareCard_Title, T_RelationHasNoCareCard_Body, true));
                        return;
                    }
                }
                else
                {
                    SetCurrentItem();
                }

                await LoadFile();
                HideError();
            }
            else
            {
                AppData.TrackError(t.Exception);
                // A DataNotLoadedException gets the dedicated no-insured message; other failures
                // get the generic retry error.
                if (t.Exception.GetException() is DataNotLoadedException)
                {
                    ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, $"{GetType().FullName}_TryAgain") { Text = T_TryAgain }, T_NoInsured_Title, T_NoInsured_Body, true));
                    return;
                }

                ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, $"{GetType().FullName}_TryAgain") { Text = T_TryAgain }));
            }
        });
    }

    protected override async void RelationChanged()
    {
        base.RelationChanged();
        // Reloads the card file for the newly selected relation after the base class handles the
        // switch.
        await LoadFile();
    }

    private async Task LoadFile()
    {
        if (CanSwitchRelation)
        {
            CanSwitchRelation = false;
        }

        // Existing placeholders are kept only if Items is non-empty and holds nothing but skeleton
        // items; otherwise fresh skeletons replace it.
        if (Items == null || Items.Any() is false || Items.All(q => q is ISkeletonItem) is false)
        {
            SetSkeletonItems();
        }

        // Falls back to index 0 when no relation is selected.
        await Controller.GetCareCardFile(CurrentItem?.Index ?? 0).ContinueWith(t =>
        {
            var items = new List<IListItem>();
            if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
            {
                Bytes = t.Result;

                // Both sides carry the same bytes and differ only in the PdfOptions passed to
                // GeneratePdfHtml.
                items.Add(new CareCardListItem
                {
                    Side = CareCardSide.Front,
                    DisplayHtml = AppData.GeneratePdfHtml(this, Bytes, new PdfOptions(1, 1)),
                    Bytes = Bytes
                });

                items.Add(new CareCardListItem
                {
                    Side = CareCardSide.Back,
                    DisplayHtml = AppData.GeneratePdfHtml(this, Bytes, new PdfOptions(1, 2)),
                    Bytes = Bytes
                });
            }
            else
            {
                // On a fault or cancellation, an error block and a retry command that calls
                // DoReloadFile are shown instead of the card.
                AppData.TrackError(t.Exception);
                items.AddRange(new List<IListItem>
                {
                    new HtmlListItem { DisplayHtml = GenerateHtml(T_FileError_Title, T_FileError_Body) },
                    new CommandListItem { Command = new Command(DoReloadFile, true, $"{GetType().FullName}_FileTryAgain") { Text = T_TryAgain } }
                });
            }

            Items = items.ToAppObservableCollection();
            // Switching is re-enabled in both branches, so a failed fetch does not lock the
            // relation picker.
            CanSwitchRelation = true;
        });
    }

    private void SetSkeletonItems()
    {
        Items = new AppObservableCollection<IListItem>
        {
            new SkeletonCareCardListItem(),
            new SkeletonCareCardListItem()
        };
    }

    protected override void CreateCommands()
    {
        base.CreateCommands();
        C_ItemTapped = new Command(DoItemTapped);
    }

    private void DoItemTapped(object obj)
    {
        // Skeleton placeholders and other item types are ignored, so taps during loading do
        // nothing.
        if (obj is not CareCardListItem item || item is ISkeletonItem)
        {
            return;
        }

        Navigate<DetailViewModel, CareCardHelper>(new CareCardHelper
        {
            Bytes = Bytes,
            Side = item.Side
        });
    }

    private async Task DoReload(object obj)
    {
        // Clears both caches first so LoadData fetches relations and files again rather than
        // reusing the failed result.
        Controller.ClearCache();
        RelationHolder.ClearCache();
        await LoadData();
    }

    private async Task DoLoadOther(object obj)
    {
        // Resets the holder to its default relation, selects it and loads its file, ignoring
        // InitRelationNumber.
        RelationHolder.ResetDefault();
        SetCurrentItem();
        await LoadFile();
        HideError();
    }

    /// <summary>
    /// Async void because it is used as a plain Command action; it reloads only the file, not the
    /// relations.
    /// </summary>
    private async void DoReloadFile(object obj)
    {
        await LoadFile();
    }

    protected override string GenerateNeedsDisplayKey()
    {
        try
        {
            var ns = GetType().FullName;
            const string routeSuggestion = "ViewModels";
            // Takes the type's full name from just after "ViewModels." and replaces dots with
            // underscores. Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard.ListViewModel
            // gives Insurance_CareCard_ListViewModel.
            return ns?[(ns.IndexOf(routeSuggestion, StringComparison.Ordinal) + routeSuggestion.Length + 1)..].Replace(".", "_");
        }
        catch (Exception e)
        {
            // If "ViewModels" is missing, IndexOf returns -1, so slicing starts at -1 + 10 + 1 =
            // 11. It throws only when the name is shorter than 11 characters, and then null is
            // returned.
            AppData.TrackError(e);
        }

        return null;
    }
}
