/*
 * The three classes form a chain of filter commands. The non-generic base wires the abstract
 * DoFilter in as the command's action and exposes selection, check-mark and delete flags that
 * raise change notifications for binding. The first generic level keeps the view model the filter
 * acts on. The second adds a typed Value for filters that need a parameter. Subclasses implement
 * only DoFilter and read ViewModel or Value inside it.
 */
using Teltarex.WhiteLabel.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.Commands;

public abstract class BaseFilterCommand<TFilterViewModel, TValue> : BaseFilterCommand<TFilterViewModel>
    where TFilterViewModel : AppViewModel
{
    /// <summary>
    /// Null until set, so DoFilter implementations that read it must allow for the default.
    /// </summary>
    public TValue? Value { get; set; }
    protected BaseFilterCommand(TFilterViewModel viewModel) : base(viewModel)
    {
    }
}

public abstract class BaseFilterCommand<TFilterViewModel> : BaseFilterCommand where TFilterViewModel : AppViewModel
    {
        private readonly TFilterViewModel _viewModel;
        /// <summary>
        /// Set once in the constructor and read-only afterwards, so a filter stays tied to one view
        /// model.
        /// </summary>
        protected TFilterViewModel ViewModel => _viewModel;
        
        public BaseFilterCommand(TFilterViewModel viewModel)
        {
            _viewModel = viewModel;
        }
    }

    public abstract class BaseFilterCommand : Command
    {
        protected bool _isSelected;
        private bool _showCheck;
        private bool _showDelete;
        

        protected abstract void DoFilter(object? obj);

        public virtual bool IsSelected
        {
            get => _isSelected;

            set
            {
                _isSelected = value;
                NotifyPropertyChanged(nameof(IsSelected));
                // Selecting shows the check mark and deselecting hides it; ShowCheck raises its
                // own notification in turn.
                ShowCheck = value;
            }
        }

        public bool ShowCheck
        {
            get => _showCheck;
            set
            {
                _showCheck = value;
                NotifyPropertyChanged(nameof(ShowCheck));
            }
        }

        public bool ShowDelete
        {
            get => _showDelete;

            set
            {
                _showDelete = value;
                NotifyPropertyChanged(nameof(ShowDelete));
            }
        }

        /// <summary>
        /// Command gets no action and tracking off, so SetupTracking returns early and adds no
        /// logging wrapper; DoFilter then becomes the action.
        /// </summary>
        public BaseFilterCommand() : base(null, false) => _Execute = DoFilter;
    }
