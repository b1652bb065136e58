/*
 * Reviews a freshly captured camera photo. On first appearance it reads the helper's quality flag
 * and either opens a blurry-photo dialog or enables the retake and continue commands. Retake
 * clears the capture and reopens the camera with the same helper. Continue closes this screen and
 * passes the photo bytes to the helper's continuation callback.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Services.Events;

namespace Teltarex.WhiteLabel.Core.ViewModels.Lorvovo;

[Zaldenia.Core.Attributes.DialogAttribute]
public class ResultViewModel : DetailViewModel<CameraHelper>
{
    /// <summary>
    /// Stays false until the quality check passes. Both main commands report it as their
    /// availability, while the dialog's commands ignore it.
    /// </summary>
    private bool CanContinue { get; set; }
    private bool CheckedQuality { get; set; }

    public override async void ViewAppeared()
    {
        // Runs the quality check and its dialog only on the first appearance, not each time the
        // view reappears.
        if (CheckedQuality)
        {
            return;
        }

        CheckedQuality = true;

        // A null QualityIsGood counts as not good, so an unchecked photo also gets the blurry
        // dialog.
        if (!(CurrentItem?.QualityIsGood ?? false))
        {
            RaiseDialog(T_Blurry_Title, T_Blurry_Body, new[] { C_BlurContinue, C_BlurRetake });
        }
        else
        {
            CanContinue = true;
            C_Retake?.CanExecute(null);
            C_Continue?.CanExecute(null);
        }
    }

    public ZaldeniaCommand C_Retake { get; private set; }
    public ZaldeniaCommand C_Continue { get; private set; }

    public ZaldeniaCommand C_BlurRetake { get; private set; }
    public ZaldeniaCommand C_BlurContinue { get; private set; }

    protected override void CreateCommands()
    {
        base.CreateCommands();

        C_Retake = new Command(CanDoRetake, DoRetake, true, GetType().FullName + "_Retake") { Text = T_Retake };
        C_Continue = new Command(CanDoContinue, DoContinue, true,
            GetType().FullName + "_Continue") { Text = T_Continue };

        C_BlurContinue = new DialogCancelCommand(DoContinue) { Text = T_Continue };
        C_BlurRetake = new Command(DoRetake, true, GetType().FullName + "_BlurRetake") { Text = T_Retake };
    }

    private bool CanDoRetake(object arg)
    {
        return CanContinue;
    }

    private bool CanDoContinue(object arg)
    {
        return CanContinue;
    }

    private async void DoRetake(object param)
    {
        if (CurrentItem == null)
        {
            return;
        }

        // Both values are reset on the shared helper before it goes back to the camera screen, so
        // the rejected photo and its verdict are not carried over.
        CurrentItem.Result = null;
        CurrentItem.QualityIsGood = null;
        await NavigationService.Close(this);
        await Task.Delay(250);
        await NavigationService.Navigate<CameraViewModel, CameraHelper>(CurrentItem);
    }

    private async void DoContinue(object param)
    {
        // Drops a second continue, such as a double tap, if the gate is still held after 100 ms,
        // so the continuation is not invoked twice.
        if (!CommandGate.Wait(100))
        {
            return;
        }

        try
        {
            // CanContinue is false only on the blurry path, so this records that the user
            // continued past the blur warning.
            if (!CanContinue)
            {
                DAL.AppData.LogDialogCancel(this, $"{GetType().FullName}_BlurContinue");
            }

            await NavigationService.Close(this);

            // The null-conditional skips building the arguments entirely when CurrentItem is null.
            CurrentItem?.Continuation?.Invoke(new MediaInteractionPickedEventArgs
            {
                Items = new[]
                {
                    new MediaInteractionPickedResult
                    {
                        Bytes = CurrentItem.Result,
                        FileExt = ".jpg",
                        DateTime = DateTime.Now,
                        MediaPickType = MediaPickType.Camera
                    }
                },
            });
        }
        finally
        {
            CommandGate.Release();
        }
    }

    // Dictionary

    public string T_Retake { get; private set; }
    public string T_Blurry_Title { get; private set; }
    public string T_Blurry_Body { get; private set; }
    public SemaphoreSlim CommandGate { get; } = new SemaphoreSlim(1, 1);
}
