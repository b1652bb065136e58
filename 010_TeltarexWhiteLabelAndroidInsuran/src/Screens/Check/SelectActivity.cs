using System;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Extensions;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using AppObservableCollection = Teltarex.WhiteLabel.Core.Common.AppObservableCollection<Zaldenia.Core.BL.Contracts.IListItem>;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	[MvxActivityPresentation]
	public class SelectActivity : AppActivity<SelectViewModel>
	{
		private AppBaseRecyclerView _list = null!;

		private ZaldeniaCommand? _searchCondition;
		public ZaldeniaCommand? SearchCondition { get => _searchCondition; set => _searchCondition = value; }
		private void OnFooterButtonClick(object sender, EventArgs e) => SearchCondition?.Execute();

		/// <summary>
		/// The value is ignored; the binding only signals that Sections was replaced, so the scroll
		/// handler is attached to the new collection.
		/// </summary>
		public ObservableCollection<IListItem> Sections { set => BindOnScrollTo(); }

		private void BindOnScrollTo()
		{
			if (ViewModel?.Sections is AppObservableCollection list)
			{
				// Removing first keeps repeated bindings from adding the handler twice.
				list.OnScrollTo -= OnScrollTo;
				list.OnScrollTo += OnScrollTo;
			}
		}
		
		private void UnbindOnScrollTo()
		{
			if (ViewModel?.Sections is AppObservableCollection list)
			{
				list.OnScrollTo -= OnScrollTo;
			}
		}

		private void OnScrollTo(object? sender, ScrollToEventArgs e) => ScrollTo(e.Index);
		
		private void ScrollTo(int index)
		{
			// Skips indexes past the end, e.g. index 5 when only 5 rows exist, since the list may
			// not yet hold the row the view model points at.
			if (_list.ItemsSource.Count() <= index)
				return;

			(_list.GetLayoutManager() as LinearLayoutManager)?.ScrollToPositionWithOffset(index, 0);
		}

		protected override void OnDestroy()
		{
			// Detaches from the collection so the view model does not keep this destroyed activity
			// alive through the event.
			UnbindOnScrollTo();
			base.OnDestroy();
		}

		public override void OnBackPressed()
		{
			// Back runs the view model's close command instead of the default finish; if the
			// command is null, back does nothing.
			ViewModel.C_Close?.Execute();
		}
	}
}
