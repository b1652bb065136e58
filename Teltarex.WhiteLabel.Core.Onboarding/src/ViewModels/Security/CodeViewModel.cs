/*
 * Drives a numeric code screen through several modes: creating a code, repeating it, and
 * validating or entering an existing one, with optional biometric unlock. Digit commands append to
 * an entry buffer, and each append calls SetCode, which acts only once the buffer length equals
 * CodeLength and then dispatches on Mode. Each check ends in OnValidCode or OnNotValidCode, which
 * advance or roll back Mode on CurrentItem and clear the buffer. When GoToNextMode reaches
 * Completed, the screen awaits the CMS and app-control refresh started in the constructor, checks
 * for redirecting navigation, and then hands the created code to the item's Completion. Mode and
 * CanGoBack live on CurrentItem, so they fall back to defaults when there is no item.
 */
using System.Diagnostics.CodeAnalysis;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core;
using Microsoft.Maui.Devices;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.ViewModels.Security;

[Attributes.CodeViewModel(IsModal = false)]
public class CodeViewModel : DetailViewModel<CodeHelper>
{
    /// <summary>
    /// Number of digits SetCode requires before checking; with the default of 5, the fifth digit
    /// triggers a check and CanEnterCode then blocks further digits.
    /// </summary>
    public int CodeLength { get; private set; } = 5;

    public PincodeMode Mode
    {
        get => CurrentItem?.Mode ?? default;
        // Ignored when there is no CurrentItem; DisplayTitle is raised too because the heading is
        // chosen from Mode.
        set
        {
            if (CurrentItem == null) return;
            CurrentItem.Mode = value;
            RaisePropertyChanged(nameof(Mode));
            RaisePropertyChanged(nameof(DisplayTitle));
        }
    }

    /// <summary>
    /// Set to Processing while a full code is being checked, which makes SetCode ignore further
    /// calls until OnValidCode or OnNotValidCode moves it back to None.
    /// </summary>
    private CodeStatus _codeStatus;

    public CodeStatus CodeStatus
    {
        get => _codeStatus;
        set
        {
            _codeStatus = value;
            RaisePropertyChanged(nameof(CodeStatus));
        }
    }

    /// <summary>
    /// Code accepted in Create mode, compared in Repeat mode and passed to Completion; separate
    /// from the live digit buffer behind EnteredCode.
    /// </summary>
    private string _enteredCode;

    public bool CanResetCode => Mode == PincodeMode.Validate;

    /// <inheritdoc />
    [ExcludeFromCoverage]
    public override async void ViewAppeared()
    {
        // Every mode, callback and flag here comes from CurrentItem, so without one the user is
        // soft-logged out instead of shown the screen.
        if (CurrentItem is null)
        {
            await LoginController.SoftLogout(false);
            return;
        }

        base.ViewAppeared();
        // Order matters: the base load finishes before biometrics are probed, and command state is
        // refreshed last so the biometric button reflects the detected type.
        await LoadTask;
        await InitializeBiometrics();
        RaiseCanExecuteChanged();
    }

    /// <inheritdoc />
    public override void ViewDisappeared()
    {
        base.ViewDisappeared();
        // Clearing the flag here makes a biometric skip apply to a single appearance only.
        if (CurrentItem?.SkipBiometricsOnAppeared ?? false)
            CurrentItem.SkipBiometricsOnAppeared = false;
    }

    /// <summary>
    /// Started in the constructor and awaited only on completion, so the refresh runs while the
    /// user types.
    /// </summary>
    private readonly Task _initializeTask;

    /// <inheritdoc />
    public override bool CanGoBack
    {
        get => CurrentItem?.CanGoBack ?? false;
        set
        {
            if (CurrentItem != null) CurrentItem.CanGoBack = value;
        }
    }

    // ReSharper disable once MemberCanBePrivate.Global
    /// <summary>
    /// Initializes the ViewModel
    /// </summary>
    [SuppressMessage("ReSharper", "LocalizableElement")]
    public CodeViewModel()
    {
        _initializeTask = Initialize();
    }

    private string _enteredPincode = string.Empty;

    public ZaldeniaCommand C_EnterCode { get; private set; }

    public ZaldeniaCommand C_Backspace { get; private set; }

    public ZaldeniaCommand C_Biometric { get; private set; }

    public ZaldeniaCommand C_SetCode { get; private set; }

    public ZaldeniaCommand C_GoBack { get; private set; }

    public ZaldeniaCommand C_ResetCode { get; private set; }

    /// <inheritdoc />
    protected override void CreateCommands()
    {
        // C_SetCode has no predicate, so every digit press reaches SetCode, which does its own
        // length and Processing checks.
        base.CreateCommands();
        C_SetCode = new Command(SetCode);
        C_GoBack = new Command(GoBack, _ => CanGoBack);
        C_EnterCode = new Command(EnterCode, _ => CanEnterCode());
        C_Backspace = new Command(Backspace, _ => CanBackspace());
        C_Biometric = new Command(Biometric, _ => CanBiometricsOrOverride());
        C_ResetCode = new Command(ResetCode, _ => CanExecuteResetCode()) { Text = T_CodeForgotten };
    }

    /// <summary>
    /// Queries the digit, backspace and biometric predicates after the buffer or mode changes; the
    /// go-back and reset commands are not queried here.
    /// </summary>
    private void RaiseCanExecuteChanged()
    {
        C_EnterCode?.CanExecute(null);
        C_Backspace?.CanExecute(null);
        C_Biometric?.CanExecute(null);
    }

    [SuppressMessage("ReSharper", "LocalizableElement")]
    private void GoBack(object? arg)
    {
        DiResolver.LogService.Log(this, "Command", "Common_CloseRequested".Translate(null));
        // An item-supplied OnGoBack replaces the default confirmation dialog entirely.
        if (CurrentItem?.OnGoBack != null)
        {
            CurrentItem?.OnGoBack?.Invoke();
        }
        else
        {
            // Without a callback the user must confirm: Yes runs the base GoBack and logs the
            // stop, while No only logs that registration continues.
            RaiseDialog(T_GoBack_Title, T_GoBack_Body, default(Zaldenia.Core.Common.ButtonOrientation), new DialogCancelCommand(_ =>
            {
                GoBack();
                DiResolver.LogService.Log(this, "Command", "Common_RegistrationStopped".Translate(null));
            })
            {
                Text = T_Yes
            }, new Command(_ => { DiResolver.LogService.Log(this, "Command", "Common_RegistrationContinued".Translate(null)); }) { Text = T_No });
        }
    }

    [ExcludeFromCoverage]
    private void SetCode(object? arg)
    {
        if (arg is not string code)
            return;

        // Drops input while a previous code is still being checked, so a fast extra press cannot
        // start a second check.
        if (CodeStatus == CodeStatus.Processing)
            return;

        CodeStatus = CodeStatus.None;

        // Partial input just resets the status, e.g. "123" with length 5 returns here and only
        // "12345" gets checked.
        if (code.Length != CodeLength)
            return;
        CodeStatus = CodeStatus.Processing;
        // Completed matches no case, so in that mode the status would stay Processing;
        // CanEnterCode already blocks digits there.
        switch (Mode)
        {
            case PincodeMode.Create:
                CreatePincode(code);
                break;
            case PincodeMode.Repeat:
                RepeatCode(code);
                break;
            case PincodeMode.Validate:
            case PincodeMode.Enter:
                ValidatePinCode(code);
                break;
        }
    }

    private string EnteredCode
    {
        get => _enteredPincode;
        set
        {
            // Raising EnteredCodeLength lets the view show how many digits are filled without
            // exposing the digits themselves.
            _enteredPincode = value;
            RaisePropertyChanged(nameof(EnteredCodeLength));
        }
    }

    public int EnteredCodeLength => EnteredCode.Length;

    [ExcludeFromCoverage]
    private void EnterCode(object? arg)
    {
        if (arg is not int intValue) return;

        // Digits are appended as text, so "12" followed by 3 becomes "123".
        EnteredCode += intValue.ToString();

        C_SetCode?.Execute<string>(EnteredCode);
        RaiseCanExecuteChanged();
        DiResolver.LogService.Log(this, "Command", "Common_EnteredCodeKey".Translate(null));
    }

    [ExcludeFromCoverage]
    private bool CanEnterCode()
    {
        return EnteredCode?.Length < CodeLength && Mode != PincodeMode.Completed;
    }

    [ExcludeFromCoverage]
    private void Backspace(object? arg)
    {
        // Relies on CanBackspace requiring at least one digit; it also requires fewer than
        // CodeLength digits, so a full code cannot be edited while it is checked.
        EnteredCode = EnteredCode.Substring(0, EnteredCode.Length - 1);
        RaiseCanExecuteChanged();
    }

    [ExcludeFromCoverage]
    private bool CanBackspace()
    {
        return EnteredCodeLength > 0 && EnteredCodeLength < CodeLength && Mode != PincodeMode.Completed;
    }

    [ExcludeFromCoverage]
    private void ResetCode(object? arg)
    {
        Navigate<PinForgottenViewModel>();
        DiResolver.LogService.Log(this, "Command", "Common_ResetCodeCompleted".Translate(null));
    }

    [ExcludeFromCoverage]
    private bool CanExecuteResetCode()
    {
        // Reset is offered only while validating an existing code and is hidden during the
        // completion work, when IsLoading is true.
        return Mode == PincodeMode.Validate && !IsLoading;
    }

    [ExcludeFromCoverage]
    private void CreatePincode(string s)
    {
        // Stored before the checks; OnNotValidCode clears it again when the code is rejected.
        _enteredCode = s;
        try
        {
            // Each character becomes its numeric value, e.g. "13579" gives [1,3,5,7,9], and the
            // code is rejected when either list helper returns true.
            var numList = Array.ConvertAll(s.ToCharArray(),
                element => (int)char.GetNumericValue(element)).ToList();

            if (numList.IsSameNumber() || numList.IsConsecutive())
            {
                OnNotValidCode();
                return;
            }
        }
        catch (Exception e)
        {
            // A conversion or helper failure is recorded and treated as an invalid code rather
            // than propagating.
            AppData.TrackError(e);
            OnNotValidCode();
            return;
        }

        OnValidCode();
    }

    [ExcludeFromCoverage]
    private async void ValidatePinCode(string? s)
    {
        // Without a validation function no code can pass.
        if (CurrentItem?.ValidateFunction == null)
        {
            OnNotValidCode();
            return;
        }

        // On the biometric path s is null, so the item's function alone decides what a successful
        // biometric check means.
        bool valid = await CurrentItem.ValidateFunction.Invoke(s);

        if (valid)
        {
            ShowToast(null);
            OnValidCode();
        }
        else
        {
            // Shows the remaining attempts, e.g. a maximum of 5 with 2 attempts used shows 3.
            ShowToast(new ToastHelper(string.Format(T_ErrorMessage, Constants.MaxLoginAttempts - LoginController.LoginAttempts), NoticeType.Danger));
            OnNotValidCode();
        }
    }

    [ExcludeFromCoverage]
    private void RepeatCode(string s)
    {
        // Matches only when the repeated code equals the one stored in Create mode; a mismatch
        // sends the user back to Create through OnNotValidCode.
        if (_enteredCode != s)
            OnNotValidCode();
        else
            OnValidCode();
    }

    [ExcludeFromCoverage]
    private async void OnValidCode()
    {
        if (Mode == PincodeMode.Enter)
            CodeStatus = CodeStatus.Valid;

        // The half-second pause lets the view show the current state before Mode changes; with no
        // item, Mode falls back to the default.
        await Task.Delay(500);
        Mode = CurrentItem?.GoToNextMode() ?? default;
        if (Mode == PincodeMode.Completed)
        {
            // IsLoading stays true for the whole completion sequence, and the finally block clears
            // it even if Completion throws.
            IsLoading = true;
            try
            {
                OnSuccess();
                await Task.Delay(750);
                await _initializeTask;
                // A toggle navigation or offline app control takes over, and Completion and
                // OnFinish are skipped.
                if (await Closed_PopState())
                    return;
                if (CurrentItem?.Completion != null)
                    await CurrentItem.Completion(_enteredCode);
                OnFinish();
            }
            finally
            {
                IsLoading = false;
            }
        }
        else
        {
            // A non-final step such as Create to Repeat starts with an empty buffer and neutral
            // status.
            CodeStatus = CodeStatus.None;
            EnteredCode = string.Empty;
        }

        RaiseCanExecuteChanged();
    }

    private void OnSuccess()
    {
        CodeStatus = CodeStatus.Valid;
    }

    [ExcludeFromCoverage]
    private async void OnNotValidCode()
    {
        CodeStatus = CodeStatus.Invalid;
        // Only the create flow gets an explanatory toast here; validation failures already showed
        // theirs in ValidatePinCode.
        if (Mode == PincodeMode.Repeat)
            ShowToast(new ToastHelper(T_CreateFailed, NoticeType.Danger));
        else if (Mode == PincodeMode.Create)
            ShowToast(new ToastHelper(T_SimpleCode, NoticeType.Danger));
        // The invalid state stays visible for 1.5 s before both buffers are cleared.
        await Task.Delay(1500);
        _enteredCode = string.Empty;
        EnteredCode = string.Empty;
        // A failed repeat falls back to Create so the user chooses a new code from the start;
        // other modes keep their mode.
        Mode = Mode == PincodeMode.Repeat ? PincodeMode.Create : Mode;
        CodeStatus = CodeStatus.None;
        RaiseCanExecuteChanged();
        // The toast stays another second after the reset before it is closed.
        await Task.Delay(1000);
        DoCloseToast(null);
    }

    private async Task Initialize()
    {
        // Each task is chained to TrackFailure, so a failure is recorded and the continuation
        // still completes, letting WhenAll and the await in OnValidCode finish; a missing AppCore
        // module counts as done.
        await Task.WhenAll(
            Modules.GetModule<AppCore>()?.ReSyncCms().ContinueWith(TrackFailure) ?? Task.CompletedTask,
            AppCore.FetchAppControl(true).ContinueWith(TrackFailure));
    }

    private void TrackFailure(Task task)
    {
        if (task.IsFaulted)
            AppData.TrackError(task.Exception);
    }

    [ExcludeFromCoverage]
    private async Task<bool> Closed_PopState()
    {
        // Returning true tells OnValidCode that navigation has already been redirected.
        if (await AppController.CheckToggleNavigations(this))
        {
            return true;
        }
        var control = AppCore.AppControl;
        if (control?.Type == AppControlType.Offline)
        {
            AppController.NavigateToAppControl();
            return true;
        }
        return false;
    }

    private BiometricType _biometricType;

    public BiometricType BiometricType
    {
        get => _biometricType;
        private set
        {
            _biometricType = value;
            RaisePropertyChanged(nameof(BiometricType));
        }
    }

    [ExcludeFromCoverage]
    private async Task InitializeBiometrics()
    {
        // Biometrics are only offered when validating an existing code on an item that enables
        // them.
        if (Mode != PincodeMode.Validate || CurrentItem is not { UseBiometrics: true })
            return;

        var possible = await DiResolver.InteractionsService.GetAvailableBiometrics(this, 6000);

        BiometricType type = 0;
        // Fingerprint wins when both are available; iris is chosen only on iOS and only without
        // fingerprint, otherwise the type stays 0.
        if (possible.HasFlag(BiometricType.Fingerprint))
            type = BiometricType.Fingerprint;
        else if (DeviceInfo.Platform == DevicePlatform.iOS && possible.HasFlag(BiometricType.Iris))
            type = BiometricType.Iris;
        BiometricType = type;

        if (BiometricType > 0)
        {
            // The type is still stored so the button works; only the automatic prompt is skipped.
            if (CurrentItem.SkipBiometricsOnAppeared) return;

            // After a 50 ms pause the biometric prompt opens automatically.
            await Task.Delay(50);

            C_Biometric?.Execute();
        }
    }

    [ExcludeFromCoverage]
    private async void Biometric(object? obj)
    {
        DiResolver.LogService.Log(this, "Command", "Common_DoBiomatrics".Translate(null));
        var successful = await DiResolver.InteractionsService.AuthenticateWithBiometric(this,
            BiometricType, 60000, GetBiometricTranslation(BiometricType));

        if (successful)
        {
            // Filling the buffer with five characters makes the entry look complete at the default
            // length, while validation itself receives null.
            EnteredCode = "00000";
            ValidatePinCode(null);
        }
    }

    [ExcludeFromCoverage]
    private bool CanBiometricsOrOverride()
    {
        if (Mode == PincodeMode.Completed)
            return false;

        // Available only when the item enables biometrics and a type was detected.
        if (CurrentItem?.UseBiometrics ?? false)
        {
            return ((int)BiometricType > 0);
        }

        return false;
    }

    /// <summary>
    /// Hook for subclasses, run after Completion on the successful path.
    /// </summary>
    protected virtual void OnFinish() { }

    #region translations

    public string T_Success { get; private set; }

    public string T_ConfirmWithCode { get; private set; }

    public string T_CreateCode { get; private set; }

    public string T_CreateFailed { get; private set; }

    public string T_RepeatCode { get; private set; }

    public string T_Validate { get; private set; }

    public string T_SimpleCode { get; private set; }

    public string T_CodeForgotten { get; private set; }

    public string T_GoBack_Title { get; private set; }

    public string T_GoBack_Body { get; private set; }

    public string T_Error_InvalidCode { get; private set; }

    public string T_ErrorMessage { get; private set; }

    public string T_FingerprintMessage { get; private set; }
    public string T_IrisscanMessage { get; private set; }

    /// <summary>
    /// Heading text for each mode; any unlisted value yields an empty string.
    /// </summary>
    private string GetTitle()
    {
        string title;
        switch (Mode)
        {
            case PincodeMode.Create:
                title = T_CreateCode;
                break;
            case PincodeMode.Repeat:
                title = T_RepeatCode;
                break;
            case PincodeMode.Enter:
                title = T_ConfirmWithCode;
                break;
            case PincodeMode.Validate:
                title = T_Validate;
                break;
            case PincodeMode.Completed:
                title = T_Success;
                break;
            default:
                title = string.Empty;
                break;
        }

        return title;
    }

    public string DisplayTitle => GetTitle();

    /// <inheritdoc />
    protected override void OverrideTranslations()
    {
        // The base Title is cleared, so the mode heading comes only from DisplayTitle.
        Title = string.Empty;
    }

    /// <summary>
    /// Prompt text for the biometric dialog; an undetected type gives an empty message.
    /// </summary>
    public string GetBiometricTranslation(BiometricType type)
    {
        string message;
        switch (type)
        {
            case BiometricType.Fingerprint:
                message = T_FingerprintMessage;
                break;
            case BiometricType.Iris:
                message = T_IrisscanMessage;
                break;
            default:
                message = string.Empty;
                break;
        }

        return message;
    }

    #endregion
}
