/*
 * Base for care-cost detail screens, whose subclasses supply how data is fetched and which items
 * it yields. Prepare stores the navigation parameter, from which Name and the relation number are
 * read, and replaces the title only when the parameter carries a non-blank one. The constructor
 * fills the list with three skeleton rows, and Load shows skeletons again if needed before
 * awaiting the subclass's data task, whose result goes to LoadDataTaskContinuation. Tapping a cost
 * line expands it and collapses every other line.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.ViewModels;
using MoreLinq;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common;

public abstract partial class BaseCareCostViewModel<TBaseCareCostNavigation, TCareCost> : ListDetailViewModel<IListItem, TCareCost>, IMvxViewModel<TBaseCareCostNavigation>
  where TBaseCareCostNavigation : IBaseCareCostNavigation
  where TCareCost : CareCost, new()
{
  #region Controllers

  private CareCostController CareCostController => GetService<CareCostController>();

  #endregion

  #region Parameters

  protected TBaseCareCostNavigation NavigationHelper { get; set; }

  #endregion

  #region Properties

  public string Name => NavigationHelper?.Name;

  /// <summary>
  /// With no current item this shows 0 formatted by ToEuroFormat.
  /// </summary>
  public string Amount => ((CurrentItem as CareCost)?.Amount ?? 0d).ToEuroFormat();

  #endregion

  protected abstract Task<TCareCost> LoadDataTask();

  protected abstract List<IListItem> GetItems();

  public BaseCareCostViewModel()
  {
    SetSkeletonItems();
  }

  public virtual void Prepare(TBaseCareCostNavigation parameter)
  {
    NavigationHelper = parameter;

    if (!string.IsNullOrWhiteSpace(NavigationHelper.Title))
    {
      Title = NavigationHelper.Title;
    }
  }
  
    protected override async Task Load()
    {
      try
      {
        IsLoading = true;
        await base.Load();
        await LoadCareCost();
      }
      finally
      {
        // Runs even if loading throws, so the loading flag is always cleared.
        if (IsLoading)
        {
          IsLoading = false;
        }
      }
    }
    
    private async Task LoadCareCost(bool loadItems = true)
    {
      if (loadItems)
      {
        // Show skeleton items to show that we're loading
        if (Items == null || !Items.Any() || !Items.All(x => x is ISkeletonItem))
        {
          SetSkeletonItems();
        }
      }

      // Load care cost data
      await await LoadDataTask().ContinueWith(LoadDataTaskContinuation);
    }

  /// <summary>
  /// Any failure while fetching is tracked and turns into a null result.
  /// </summary>
  private async Task<OwnRiskLevel> GetOwnRiskLevel()
  {
    try
    {
      var careCostDataTask = CareCostController.GetCareCosts(NavigationHelper?.RelationNumber);

      var careCostData = await careCostDataTask;

      return careCostData.OwnRiskLevel;
    }
    catch (Exception e)
    {
      AppData.TrackError(e);
    }

    return null;
  }
  
  private void SetSkeletonItems()
  {
    Items = new AppObservableCollection<IListItem>()
    {
      new SkeletonCareCostDetail(),
      new SkeletonCareCostDetail(),
      new SkeletonCareCostDetail()
    };
  }

  protected override void CreateCommands()
  {
    base.CreateCommands();
    C_ItemTapped = new Command(ItemTapped, name: GetType().FullName + "_ItemTapped");
  }

  private async Task RefreshCareCost(object _)
  {
    // The controller's data is cleared before reloading; loadItems false keeps the current items
    // on screen instead of skeletons.
    CareCostController.ClearCareCostData();
    await LoadCareCost(loadItems: false);
  }

  private void ItemTapped(object obj)
  {
    // Toggle / expand
    switch (obj)
    {
        // Only cost lines react to a tap; any other object is ignored.
        case CareCostLineHelper careCostLine:

        if (!careCostLine.CanToggleCollapse)
        {
          return;
        }

        // Expanding first collapses every open line in Items, so at most one line among them stays
        // expanded.
        if (!careCostLine.Collapsed)
        {
          // Collapse
          careCostLine.Collapsed = true;
        }
        else
        {
          // Expand, but first collapse all others
          Items?
            .OfType<CareCostLineHelper>()
            .Where(x => x.Collapsed == false)
            .ForEach(x => x.Collapsed = true);

          careCostLine.Collapsed = false;
        }

        break;
    }
  }

  #region Translations

  [Translate("Costs_Detail_CareActivities")]
  public string T_CareActivities { get; private set; }

  [Translate("Costs_Detail_HideDetails")]
  public string T_HideDetails { get; private set; }

  #endregion

}
