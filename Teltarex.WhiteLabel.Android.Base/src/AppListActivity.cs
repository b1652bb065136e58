/*
 * Builds a list screen: a recycler list that takes the space left over by a footer, both added to
 * the activity's view, with the list bound to the view model. CreateView creates the list, lets
 * the subclass add selectors, attaches a LastItemDecoration, and then adds the footer. Layout
 * changes of the footer reposition the chat button. Chat button changes adjust the padding under
 * the last item so the button does not hide it. Bind then connects ItemsSource and item taps, and
 * subclasses change what is bound through ItemsSource, BindItemTapped and WithConversion.
 */
using System;
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.UI;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using MvvmCross.Binding.Bindings;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;

namespace Teltarex.WhiteLabel.Android.Base
{	
	public abstract class AppListActivity<T> : AppActivity<T> , View.IOnLayoutChangeListener where T : AppViewModel
	{			
		protected AppBaseRecyclerView List;
		protected LinearLayout Footer;

		protected LastItemDecoration LastItemDecoration;		
		
		protected abstract void AddListSelectors ();
		/// <summary>
		/// The default binds the view model's Sections; override it to bind another collection.
		/// </summary>
		protected virtual Expression<Func<T,object>> ItemsSource => vm => vm.Sections;
		protected virtual bool BindItemTapped => true;
		/// <summary>
		/// When true, the bound source passes through FlattenListConverter before it reaches the
		/// list.
		/// </summary>
		protected virtual bool WithConversion => false;
		protected override bool ShowNavigationBar => true;

		protected override void CreateView ()
		{	
			// A height of 0 together with the weight of 1 set below makes the list fill whatever
			// height the footer leaves.
			List = ViewBuilder.CreateView<AppBaseRecyclerView> (this, ViewBuilder.Match, 0);
			List.SetBackgroundColor (Colors.White.ToColor());
			AddListSelectors();

			LastItemDecoration = new LastItemDecoration ();
			List.AddItemDecoration(LastItemDecoration);

			// The list's bindings use the activity's binding context and so resolve against the
			// same view model.
			List.BindingContext = BindingContext;

			View.AddView(List);
			List.SetWeight(1);
			List.SetClipToPadding(false);
			List.SetClipChildren(false);

			Footer = ViewBuilder.CreateView<LinearLayout> (this, ViewBuilder.Match, ViewBuilder.Wrap);
			// Registering the activity as listener makes OnLayoutChange run each time the footer
			// is laid out.
			Footer.AddOnLayoutChangeListener(this);
			View.AddView(Footer);
			Footer.Orientation = Orientation.Vertical;
		}

		public void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom) 
		{ 
			// Puts the chat button one button height plus one padding above the footer's top edge;
			// for example, top 1500, size 56 and padding 16 give 1428.
			ChatButtonY = top - (Dimensions.ChatButtonSize + Dimensions.Padding);
		}
		
		protected override void OnChatButtonChange (bool available)
		{	
			// ChatButtonOffset is reserved under the last item when a chat button is shown here or
			// by the parent, and 0 otherwise.
			LastItemDecoration.BottomPadding = available || ParentHasChatButton ? Dimensions.ChatButtonOffset : 0;
		}

		protected override void Bind()
		{	
			base.Bind ();
			
			MvxFluentBindingDescriptionSet<AppListActivity<T>,T> set = this.CreateBindingSet<AppListActivity<T>,T>();
			if ( WithConversion )
			{
				set
				.Bind(List)
				.For("ItemsSource")
				.To(ItemsSource)
				.WithConversion(new FlattenListConverter(), null);
			}
			else
			{
				set
				.Bind(List)
				.For("ItemsSource")
				.To(ItemsSource);
			}
			
			// When enabled, taps on list items are routed to the view model's C_ItemTapped.
			if ( BindItemTapped )
			{
				set
				.Bind(List)
				.For("ItemClick")
				.To(x => x.C_ItemTapped);
			}
				
			// No binding above takes effect until the set is applied.
			set.Apply();	
		}
	}
}
