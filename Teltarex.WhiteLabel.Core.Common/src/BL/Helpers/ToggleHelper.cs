/*
 * A list item with a title, a subtitle, an on/off state and a command; setting the state notifies
 * bindings, and Id is always null.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ToggleHelper : MvxNotifyPropertyChanged, IListItem
    {
        private bool _isEnabled;

        public string Title { get; set; }
        public string SubTitle { get; set; }

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                _isEnabled = value;
                // Signals that every property changed, not only IsEnabled, and does so even when
                // the value is the same as before.
                RaiseAllPropertiesChanged();
            }
        }

        public Command ToggleCommand { get; set; }
        public string Id => null;
    }
}
