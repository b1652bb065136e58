/*
 * Drives a camera dialog that guides the user into framing a document and then captures it. Scan
 * results passed to C_ScanImage are mapped to a guidance message and notice colours. In manual
 * shutter mode they also decide whether a picture may be taken. C_TakePicture takes a Bitmap, lets
 * LorvoVoController detect, quality-check and crop it, and stores the bytes on CurrentItem.Result;
 * an undetected document is kept only if the user confirms. The helper is handed to
 * ResultViewModel after this dialog closes.
 */
#nullable enable

using System;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Android.Graphics;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Common;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using IO.Lorvovo.Sdk.Core.Contourdetector;
using static Zaldenia.Core.Extensions;
using Constants = Teltarex.WhiteLabel.Core.UI.Constants;

namespace Teltarex.WhiteLabel.Core.ViewModels.Lorvovo
{
	[Dialog]
	public class CameraViewModel : DetailViewModel<CameraHelper>
	{
		bool _canTakePicture;

		public bool CanTakePicture
		{
			get => _canTakePicture;
			private set
			{
				_canTakePicture = value;
				RaisePropertyChanged(nameof(CanTakePicture));
			}
		}
		
		string? _guidanceText;

		public string? GuidanceText
		{
			get => _guidanceText;
			private set
			{
				if (_guidanceText == value)
					return;

				_guidanceText = value;
				RaisePropertyChanged(nameof(GuidanceText));
				// DisplayGuidance is built from GuidanceText, so it is notified here too.
				// DoScanImage sets the colours before the text so that this refresh uses the new
				// colours.
				RaisePropertyChanged(nameof(DisplayGuidance));
			}
		}

		public bool IsProcessingImage
		{
			get => _isProcessingImage;
			set
			{
				_isProcessingImage = value;
				RaisePropertyChanged(nameof(IsProcessingImage));
			}
		}

		ZaldeniaColor? _guidanceBackgroundColor;

		public ZaldeniaColor? GuidanceBackgroundColor
		{
			get => _guidanceBackgroundColor;
			set
			{
				if (_guidanceBackgroundColor == value)
					return;

				_guidanceBackgroundColor = value;
				RaisePropertyChanged(nameof(GuidanceBackgroundColor));
			}
		}

		ZaldeniaColor? _guidanceTextColor;

		public ZaldeniaColor? GuidanceTextColor
		{
			get => _guidanceTextColor;
			set
			{
				if (_guidanceTextColor == value)
					return;

				_guidanceTextColor = value;
				RaisePropertyChanged(nameof(GuidanceTextColor));
			}
		}

		bool _isProcessingImage;

		/// <summary>
		/// Stored on CurrentItem.Result rather than in a field. With no CurrentItem the getter
		/// yields null and the setter does nothing.
		/// </summary>
		public byte[]? Image
		{
			get => CurrentItem?.Result;
			private set
			{
				if (CurrentItem == null)
					return;
				CurrentItem.Result = value;
				RaisePropertyChanged(nameof(Image));
			}
		}

		/// <summary>
		/// Renders the guidance as HTML from GuidanceTemplate.html. A null text colour becomes an
		/// empty TextColor replacement, and BorderRadius comes from the shared corner radius.
		/// </summary>
		public string DisplayGuidance => GenerateHtml(this, "GuidanceTemplate.html",
			text: GuidanceText,
			isBold: true,
			removeMargins: true,
			backgroundColor: GuidanceBackgroundColor,
			replacements: new()
			{
				{"TextColor", GuidanceTextColor?.Hex ?? String.Empty},
				{"BorderRadius", Constants.ViewCornerRadius.ToString()},
			});

		/// <summary>
		/// While true, DoScanImage treats OkButBadAspectRatio like Ok.
		/// </summary>
		public bool IgnoreBadAspectRatio { get; private set; } = true;

		/// <summary>
		/// While true, an acceptable scan enables the shutter; otherwise only the capturing message
		/// is shown.
		/// </summary>
		public bool ShutterModeManual { get; set; } = true;

		public LorvoVoController LorvoVoController => GetService<LorvoVoController>();


		/// <summary>
		/// Allows one DoTakePicture at a time: a call that cannot enter within 50 ms returns
		/// without doing anything.
		/// </summary>
		public SemaphoreSlim ClickGate { get; } = new SemaphoreSlim(1, 1);

		public ZaldeniaCommand C_TakePicture { get; private set; } = null!;

		public ZaldeniaCommand C_ScanImage { get; private set; } = null!;

		protected override void CreateCommands()
		{
			base.CreateCommands();

			C_TakePicture = new Command(DoTakePicture, text: GetType().FullName + "_LorvovoTakePicature");

			C_ScanImage = new Command(DoScanImage, false);
		}

		void DoScanImage(object? obj)
		{
			// Cleared first, so only an acceptable scan in manual mode turns the shutter back on.
			// An argument that is not a LorvovoScanType leaves it off and the guidance unchanged.
			CanTakePicture = false;

			if (obj is not LorvovoScanType scanType)
				return;

			switch (scanType)
			{
				case LorvovoScanType.ErrorNothingDetected:
					GuidanceBackgroundColor = Colors.NoticeWarningBackground;
					GuidanceTextColor = Colors.NoticeWarningText;
					GuidanceText = T_NoDocument_Multiline;
					break;

				case LorvovoScanType.ErrorTooNoisy:
					GuidanceBackgroundColor = Colors.NoticeWarningBackground;
					GuidanceTextColor = Colors.NoticeWarningText;
					GuidanceText = T_BackgroundNoisy_Multiline;
					break;

				case LorvovoScanType.ErrorTooDark:
					GuidanceBackgroundColor = Colors.NoticeWarningBackground;
					GuidanceTextColor = Colors.NoticeWarningText;
					GuidanceText = T_PoorLight_Multiline;
					break;

				case LorvovoScanType.OkButBadAspectRatio:
				case LorvovoScanType.Ok:
					// Example: OkButBadAspectRatio with IgnoreBadAspectRatio and ShutterModeManual
					// both true gives success colours, the can-capture text and CanTakePicture
					// true. With IgnoreBadAspectRatio false it falls through to the aspect-ratio
					// warning.
					if (IgnoreBadAspectRatio || scanType != LorvovoScanType.OkButBadAspectRatio)
					{
						GuidanceBackgroundColor = Colors.NoticeSuccessBackground;
						GuidanceTextColor = Colors.NoticeSuccessText;

						if (ShutterModeManual)
						{
							GuidanceText = T_CanCapture_Multiline;
							CanTakePicture = true;
						}
						else
						{
							GuidanceText = T_Capturing_Multiline;
						}
					}
					else
					{
						GuidanceBackgroundColor = Colors.NoticeWarningBackground;
						GuidanceTextColor = Colors.NoticeWarningText;
						GuidanceText = T_AspectRatio_Multiline;
					}
					break;

				case LorvovoScanType.OkButTooSmall:
					GuidanceBackgroundColor = Colors.NoticeWarningBackground;
					GuidanceTextColor = Colors.NoticeWarningText;
					GuidanceText = T_MoveCloser_Multiline;
					break;

				case LorvovoScanType.OkButBadAngles:
					GuidanceBackgroundColor = Colors.NoticeWarningBackground;
					GuidanceTextColor = Colors.NoticeWarningText;
					GuidanceText = T_Perspective_Multiline;
					break;

				case LorvovoScanType.OkButOffCenter:
					GuidanceBackgroundColor = Colors.NoticeWarningBackground;
					GuidanceTextColor = Colors.NoticeWarningText;
					GuidanceText = T_OffCenter_Multiline;
					break;
			}
		}

		void DoTakePicture(object? obj)
		{
			if (!ClickGate.Wait(50))
			{
				return;
			}

			try
			{
				// Any argument other than a Bitmap only clears IsProcessingImage.
				if (obj is Bitmap bitmap)
				{
					var documentResult = LorvoVoController.DetectDocument(bitmap);

					if (LorvoVoController.IsOk(documentResult?.Status))
					{
						if (CurrentItem != null)
						{
							// The quality verdict is recorded on the helper before cropping.
							CurrentItem.QualityIsGood = LorvoVoController.CheckIfQualityIsGood(bitmap);
						}

						Image = LorvoVoController.CropImage(bitmap, documentResult);
						// NavigateToResult is async void and is not awaited, so IsProcessingImage
						// is cleared while the dialog is still closing.
						NavigateToResult();
						
						IsProcessingImage = false;
					}
					else
					{
						// The image is still cropped, with no detection result, so the user can
						// add it anyway from the dialog.
						Image = LorvoVoController.CropImage(bitmap, null);

						// The dialog handlers run later, after the finally block has already
						// released ClickGate; both choices clear IsProcessingImage.
						RaiseDialog(T_DocumentNotDetected_Title,
							T_DocumentNotDetected_Body,
							new ZaldeniaCommand[]
							{
								new DialogCancelCommand(async p =>
								{
									AppData.LogDialogCancel(this, GetType().FullName + "_AddAnyway");
									NavigateToResult();
									IsProcessingImage = false;
								})
								{
									Text = T_AddAnyway
								},
								new Command(async p => { IsProcessingImage = false; },
									text: GetType().FullName + "_CancelAdd")
								{
									Text = T_CancelAdd
								}
							});
					}
				}
				else
				{
					IsProcessingImage = false;
				}
			}
			finally
			{
				ClickGate.Release();
			}
		}

		async void NavigateToResult()
		{
			// The camera dialog is closed first and given 250 ms before the result screen is
			// opened.
			await NavigationService.Close(this);

			await Task.Delay(250);

			// With no CurrentItem, the dialog closes and nothing is opened.
			if (CurrentItem == null)
				return;

			CurrentItem.Result = Image;
			await NavigationService.Navigate<ResultViewModel, CameraHelper>(CurrentItem);
		}

		public string T_CanCapture_Multiline { get; private set; } = null!;

		public string T_Capturing_Multiline { get; private set; } = null!;

		public string T_MoveCloser_Multiline { get; private set; } = null!;

		public string T_Perspective_Multiline { get; private set; } = null!;

		public string T_AspectRatio_Multiline { get; private set; } = null!;

		public string T_OffCenter_Multiline { get; private set; } = null!;

		public string T_NoDocument_Multiline { get; private set; } = null!;

		public string T_BackgroundNoisy_Multiline { get; private set; } = null!;

		public string T_PoorLight_Multiline { get; private set; } = null!;

		public string T_CancelAdd { get; private set; } = null!;

		public string T_AddAnyway { get; private set; } = null!;

		public string T_DocumentNotDetected_Title { get; private set; } = null!;

		public string T_DocumentNotDetected_Body { get; private set; } = null!;

		public string T_ProcessingImage { get; private set; } = null!;
	}
}
