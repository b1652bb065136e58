/*
 * A selectable list row for one login method, where the id is the name of the method type and
 * every change to Selected notifies bound views.
 */
using Teltarex.WhiteLabel.Core.Common;

using Zaldenia.Core.BL.Contracts;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
  public class LoginmethodHelper : MvxNotifyPropertyChanged, IListItem
    {
    #region PROPERTIES

    public LoginMethodType LoginMethodType { get; set; }

    public string Title { get; set; }

    private bool _Selected;

    public bool Selected
    {
      get { 
        return _Selected; 
      }
      set {
        _Selected = value;
        // This raises a notification on every set, even when the value does not change.
        RaisePropertyChanged();
      }
    }

    public string Id => LoginMethodType.ToString();

    #endregion

  }
}
