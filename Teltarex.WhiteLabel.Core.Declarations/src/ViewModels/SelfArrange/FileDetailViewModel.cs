/*
 * Shows one declaration file and deletes it after the user confirms. Prepare takes the file helper
 * and its parent view model from a FileDetailHelper, and Load shows the item's error as a toast.
 * Deletion first removes the server copy when the file has a RobinId, and removes the local entry
 * only if that succeeded. It then closes this view in the background and refreshes the parent,
 * which shows the outcome as a toast.
 */
#nullable enable

using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.SAL.Responses;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Common;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels;
using MvvmCross;
using MvvmCross.ViewModels;
using static Zaldenia.Core.Extensions;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;

namespace Teltarex.WhiteLabel.Core.ViewModels.SelfArrange
{
	public class FileDetailViewModel : DetailViewModel<DeclarationFileHelper>, IMvxViewModel<FileDetailHelper>
	{
		FileDetailHelper? _helper;

		public FileDetailHelper? Helper
		{
			get => _helper;
			set
			{
				_helper = value;
				RaisePropertyChanged(nameof(Helper));
			}
		}

		public IDeclarationController DeclarationController => GetService<IDeclarationController>();

		public void Prepare(FileDetailHelper parameter)
		{
			// CurrentItem is the file shown; Helper keeps the parent view model and the helper
			// list that deletion needs later.
			CurrentItem = parameter.CurrentHelper;
			Helper = parameter;
		}

		protected override async Task Load()
		{
			await base.Load();

			// Only an item with HasError and a NoticeType raises a toast; a missing title or body
			// becomes an empty string.
			if (CurrentItem is {HasError: true})
			{
				if (CurrentItem.NoticeType.HasValue)
				{
					ShowToast(new ToastHelper(CurrentItem.ErrorTitle ?? String.Empty, CurrentItem.ErrorBody ?? String.Empty, CurrentItem.NoticeType.Value));
				}
			}
		}

		public ZaldeniaCommand C_Delete { get; private set; } = null!;

		protected override void CreateCommands()
		{
			base.CreateCommands();

			C_Delete = new Command(DoDelete, text: GetType().FullName + "_Delete")
			{
				Text = T_DeleteAttachment,
				Icon = Images.IconTrashcan
			};
		}

		async void DoDelete(object? obj)
		{
			RaiseDialog(T_RemoveConfirm_Title, T_RemoveConfirm_Body, ButtonOrientation.Horizontal, new ZaldeniaCommand[]
			{
				new DialogCancelCommand
				{
					Text = T_Cancel
				},
				new LoaderCommand(DoRemoveFile, text: GetType().FullName + "_RemoveFile")
				{
					Text = T_Delete
				},
			});
		}

		async Task DoRemoveFile(object arg)
		{
			var success = true;

			// A file with no RobinId counts as deleted remotely and is only removed locally.
			if (!string.IsNullOrWhiteSpace(CurrentItem?.RobinId))
			{
				var deleteSucceeded = await DeleteRobinFile();

				success = deleteSucceeded;
			}

			if (success)
			{
				await RemoveFileItem();
			}

			// Closes the confirmation dialog if it is the first entry of the navigation stack.
			if (NavigationService.Stack.FirstOrDefault() is DialogViewModel dialogViewModel)
			{
				await NavigationService.Close(dialogViewModel);
			}

			// Not awaited, so the loader command finishes before this view closes and the parent
			// refreshes.
			var _ = Task.Run(async () => await CloseAndUpdate(success));
		}


		async Task<bool> DeleteRobinFile()
		{
			// A faulted delete is tracked and mapped to false instead of throwing.
			return await DeclarationController.DeleteFile(DeclarationController.HandlingDeclaration, CurrentItem?.RobinId)
				.ContinueWith(t =>
				{
					if (t.IsFaulted)
					{
						AppData.TrackError(t.Exception!);
						return false;
					}
					return true;
				});
		}
		
		async Task RemoveFileItem()
		{
			if (CurrentItem == null)
				return;

			// A local removal failure is only tracked; it does not change the success shown in the
			// toast.
			await CurrentItem.RemoveFile(Helper?.Helpers)
				.ContinueWith(t =>
				{
					if (t.IsFaulted)
					{
						AppData.TrackError(t.Exception!);
					}
				});
		}


		async Task CloseAndUpdate(bool success)
		{
			try
			{
				await NavigationService.Close(this);

				if (Helper?.ViewModel == null)
					return;
					
				// The parent updates its error text and file state, then waits 500 ms before
				// showing the result toast.
				await Helper.ViewModel.UpdateErrorText();
				Helper.ViewModel.RaiseFilePropertyChanged();
				await Task.Delay(500);
				Helper.ViewModel.ShowToast(success
					? new ToastHelper(T_DeleteSuccess, NoticeType.Normal, true, true)
					: new ToastHelper(T_DeleteFailed, NoticeType.Error, true, true));
			}
			catch (Exception e)
			{
				AppData.TrackError(e);
			}
		}


		public string T_RemoveConfirm_Title { get; private set; } = null!;

		public string T_RemoveConfirm_Body { get; private set; } = null!;

		public string T_DeleteAttachment { get; private set; } = null!;

		public string T_Delete { get; private set; } = null!;

		public string T_DeleteSuccess { get; private set; } = null!;

		public string T_DeleteFailed { get; private set; } = null!;
	}
}
