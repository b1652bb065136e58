/*
 * Lets the current user switch between pincode login and one biometric login, either Face ID or
 * fingerprint. The navigation parameter gives the available biometrics. Load fetches the user and
 * builds an info block followed by the method rows, and User.FingerPrint decides which row is
 * selected. Tapping the unselected method opens a code entry screen. Its validation logs in with
 * the pin and toggles the biometric setup, and on completion the user is re-read and the row
 * selections refreshed. A blocked-user response clears the navigation stack and goes to the
 * blocked screen.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using MvvmCross.ViewModels;
using System;
using System.Linq;
using MoreLinq;

using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.DAL;

using Teltarex.WhiteLabel.Core.Common;
using MvvmCross.Navigation;
using Zaldenia.Core.BL.Contracts;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.SAL.BL;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
  public class LoginMethodViewModel : ListViewModel<IListItem>, IMvxViewModel<BiometricType>
  {
    #region PROPERTIES

    public BiometricType AvailableBiometrics { get; private set; }

    public User User { get; private set; }

    public string T_Info_Title { get; private set; }
    public string T_Info_Body { get; private set; }
    public string T_ChangeFailed { get; private set; }
    public string T_Pincode { get; private set; }
    public string T_FaceId { get; private set; }
    public string T_FingerPrint { get; private set; }
    public string T_ChangeSucces { get; private set; }
    public string T_LoginMethodChanged { get; private set; }

    public string DisplayInfoHtml => GenerateHtml(T_Info_Title, T_Info_Body, true);

    #endregion

    public LoginMethodViewModel()
        : base()
    {
      DiResolver.LogService.Log(this, "Command", "Common_LoginMethodOpened".Translate());
    }

    
    /// <summary>
    /// This stores the flags that GetBiometricsList uses to pick which biometric row to show.
    /// </summary>
    public void Prepare(BiometricType parameter)
    {
      this.AvailableBiometrics = parameter;
    }

    protected override async Task Load()
    {
      await base.Load();

      User = await LoginController.GetUser();
      // Every method row reads User.FingerPrint, so without a user an error is shown and Items is
      // left unset.
      if (User is null)
      {
        ShowError(new ErrorHelper(null, null, true));
        return;
      }

      this.Items = GetBiometricsList().ToAppObservableCollection();
    }

    /// <summary>
    /// At most one biometric row is yielded, and Face ID wins when both flags are set. Example:
    /// with flags FaceId|Fingerprint and FingerPrint true, this yields the info block, an
    /// unselected Pincode row and a selected FaceId row.
    /// </summary>
    private IEnumerable<IListItem> GetBiometricsList()
    {
      yield return new HtmlListItem
      {
        DisplayHtml = DisplayInfoHtml
      };

      yield return new LoginmethodHelper()
      {
        Title = T_Pincode,
        LoginMethodType = LoginMethodType.Pincode,
        Selected = !User.FingerPrint
      };
      if (AvailableBiometrics.HasFlag(BiometricType.FaceId))
      {
        yield return new LoginmethodHelper()
        {
          Title = T_FaceId,
          LoginMethodType = LoginMethodType.FaceId,
          Selected = User.FingerPrint
        };
      }
      else if (AvailableBiometrics.HasFlag(BiometricType.Fingerprint))
      {
        yield return new LoginmethodHelper()
        {
          Title = T_FingerPrint,
          LoginMethodType = LoginMethodType.Fingerprint,
          Selected = User.FingerPrint
        };
      }
    }

    protected override void CreateCommands()
    {
      base.CreateCommands();

      // Replaces the base tap command with one whose name comes from this type's full name.
      this.C_ItemTapped = new Teltarex.WhiteLabel.Core.Commands.Command(DoItemTapped, true, this.GetType().FullName + "_ItemTapped");
    }

    private void DoItemTapped(object obj)
    {
      LoginmethodHelper loginMethod = obj as LoginmethodHelper;
      // Because && binds tighter than ||, this reads as three cases: the tapped row is not a
      // method row, it is Pincode while FingerPrint is false, or it is a biometric row while
      // FingerPrint is true.
      if (loginMethod == null || loginMethod.LoginMethodType == LoginMethodType.Pincode && !User.FingerPrint || loginMethod.LoginMethodType != LoginMethodType.Pincode && User.FingerPrint)
      {
        //already are in this mode
        return;
      }

      // Biometrics are disabled on the code screen, so the change must be confirmed with the pin
      // itself.
      var helper = new CodeHelper(PincodeMode.VerifyActionUser, true)
      {
        UseBiometrics = false,
        ValidateFunction = DoValidatePincode,
        Completion = OnChangeOptionCompleted,
        OnGoBack = () => this.GoBack<LoginMethodViewModel>()
      };

      this.NavigationService.Navigate<CodeHelper>(AppData.GetCodeViewModelType(true), helper);
    }

    private async Task OnChangeOptionCompleted(string pin)
    {
      User = await LoginController.GetUser();

      // Recomputes Selected for each method row so that only the row matching the new FingerPrint
      // value is marked. The setter then notifies the view.
      Items?
                .OfType<LoginmethodHelper>()
                .ForEach(i =>
                {
                  i.Selected = User.FingerPrint && i.LoginMethodType != LoginMethodType.Pincode || !User.FingerPrint && i.LoginMethodType == LoginMethodType.Pincode;
                });

      DiResolver.LogService.Log(this, "Command", "Common_PincodeSelected".Translate());

      ShowToast(new ToastHelper(T_LoginMethodChanged, NoticeType.Warning));
    }

    /// <summary>
    /// Returns true only when login with the pin succeeds and the setup result is true. Setup
    /// requests the opposite of the current FingerPrint value, which toggles the mode.
    /// </summary>
    private async Task<bool> DoValidatePincode(string pin)
    {
      ITokenController tokenController = GetService<ITokenController>();

      DataResponse loginResult = await LoginController.Login(pin);

      if (!loginResult.IsSucces && loginResult.Action == DataResponseAction.UserBlocked)
      {
        // After this navigation starts, a blocked login still reaches the failure check below and
        // returns false.
        await NavigationService.ClearStackAndContinueWith(AppData.NavigateBlockedViewModelType);
      }

      if (!loginResult.IsSucces)
      {
        return false;
      }

      var result = await tokenController.SetupFingerprint(!User.FingerPrint, pin);

      if (!result.IsSucces && result.Action == DataResponseAction.UserBlocked)
      {
        await NavigationService.ClearStackAndContinueWith(AppData.NavigateBlockedViewModelType);
      }

      return result.Result;
    }
  }
}
