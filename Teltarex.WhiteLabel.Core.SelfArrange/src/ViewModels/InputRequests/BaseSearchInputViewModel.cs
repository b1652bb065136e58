using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

/// <summary>
/// A base input view model for inputting things with a search such as a vehicle.
/// </summary>
/// <typeparam name="TViewModel">The type of the view model.</typeparam>
/// <typeparam name="TSearchItem">The <see cref="Zaldenia.Core.BL.Contracts.IListItem"/> of this view model when searching registrations.</typeparam>
public abstract class BaseSearchInputViewModel<TViewModel, TSearchItem> : BaseSearchInputViewModel<TViewModel> where TViewModel : BaseViewModel where TSearchItem : class, IListItem
{
    
    private List<TSearchItem> _searchResults;

    /// <summary>
    /// Total search results. Can be multiple sections. Depending what it is.
    /// </summary>
    public List<TSearchItem> SearchResults
    {
        get => _searchResults;
        set
        {
            _searchResults = value;
            RaisePropertyChanged(nameof(SearchResults));
            RaisePropertyChanged(nameof(HasSearchResults));
        }
    }

    /// <summary>
    /// True when has to be searched results else false.
    /// </summary>
    public bool HasSearchResults => SearchResults?.Any() == true;

    /// <summary>
    /// Selected vehicle to send when the user completes his answer.
    /// </summary>
    public TSearchItem SelectedItem { get; set; }

    /// <summary>
    /// When a vehicle has been selected from the search results.
    /// </summary>
    protected bool HasSelectedItem { get; set; }

    protected BaseSearchInputViewModel(BaseType type) : base(type)
    {
    }

    /// <inheritdoc />
    protected override async void DoSearch(string searchTerm)
    {
        // Fewer than three characters clears results and selection instead of searching.
        if (searchTerm == null || searchTerm.Length < 3) {
            SearchResults = null;
            Sections = null;
            SelectedItem = null;
            HasSelectedItem = false;
            return;
        }
        
        // Setting the input from a selected item triggers a search once; this skips that one call.
        if (HasSelectedItem)
        {
            HasSelectedItem = false;
            return;
        }

        // Skeleton placeholders are shown while waiting unless they are already showing.
        if (Sections?.Any() != true || !Sections.All(q => q is ISkeletonItem))
        {
            SetSkeletonItems();
        }

        // Debounce: after 300 ms the search is dropped if the input changed meanwhile.
        await Task.Delay(300);
        if (Input != searchTerm)
        {
            return;
        }

        SelectedItem = null;
        // A failed search gives null, which shows the no-results message.
        SearchResults = await SearchItems(searchTerm).ContinueWith(t => t.IsFaulted ? null : t.Result);
        // A newer term may have been typed during the search; then the stale sections are not
        // shown.
        if (Input != searchTerm)
        {
            return;
        }

        if (HasSearchResults)
        {
            Sections = SearchResults.Cast<IListItem>().ToAppObservableCollection();
        }
        else
        {
            Sections = new AppObservableCollection<IListItem>
            {
                new HtmlListItem { DisplayHtml = GenerateHtml(T_NoSearchResults_Title, T_NoSearchResults_Body, true, false, null, null) }
            };
        }
    }

    /// <summary>
    /// Searches the items.
    /// </summary>
    /// <param name="searchTerm">The search term.</param>
    /// <returns>A list of all items found.</returns>
    protected abstract Task<List<TSearchItem>> SearchItems(string searchTerm);

    /// <inheritdoc />
    public override bool Validate()
    {
        // Only a tapped result counts; typed text alone does not satisfy validation.
        if (SelectedItem == null)
        {
            ValidationError = T_Required;
        }

        return base.Validate();
    }

    /// <inheritdoc />
    protected override void DoItemTapped(object obj)
    {
        // Taps on skeleton placeholders or items of another type are ignored.
        if (obj is not TSearchItem selectedItem || selectedItem is ISkeletonItem)
        {
            return;
        }  
            
        SelectedItem = selectedItem;
        ValidationError = null;
        SearchResults = null;
        Sections = null;
        // Set before SetSelectedInput so the search it triggers is skipped.
        HasSelectedItem = true;
        SetSelectedInput(selectedItem);
        
        HideKeyboard();
    }

    /// <summary>
    /// Sets the values from the selected item in the inputs of the type.
    /// </summary>
    /// <param name="selectedItem">The selected item.</param>
    protected abstract void SetSelectedInput(TSearchItem selectedItem);
}
