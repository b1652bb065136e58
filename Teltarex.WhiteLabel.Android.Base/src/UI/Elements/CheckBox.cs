/*
 * A horizontal row that works as a checkbox: an icon followed by a text label, and a tap anywhere
 * on the row flips the checked state. The Checked and Enabled setters update the icon and raise
 * PropertyChanged only when the value really changes, so bound listeners can follow the state.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using ViewExtensions = Zaldenia.Android.UI.ViewExtensions;
using static Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using static Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using static Teltarex.WhiteLabel.Core.UI.Colors;
using static Teltarex.WhiteLabel.Core.UI.Images;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
	public class CheckBox : LinearLayout, INotifyPropertyChanged
	{
		private readonly ImageView _component;
		private readonly TextView _title;

		/// <summary>
		/// Starts true, so an early Enabled = true is a no-op and raises no event.
		/// </summary>
		private bool _enabled = true;
		private bool _checked;

		public CheckBox(Context context) : base(context)
		{
			Orientation = Orientation.Horizontal;
			this.SetPadding(Padding, Padding / 2);
			SetGravity(global::Android.Views.GravityFlags.Left | global::Android.Views.GravityFlags.CenterVertical);

			_component = ViewBuilder.CreateView<ImageView>(context, CheckBoxSize);
			AddView(_component);
			_component.SetMarginRight(Padding);
			_component.SetImageDrawable(IconCheckbox.ToDrawable());

			// Zero width plus the weight of 1 set below makes the label fill whatever width the
			// icon leaves.
			_title = ViewBuilder.CreateView<TextView>(context, 0, ViewBuilder.Wrap);
			_title.SetFont(Common.Resources.Fonts.Regular);
			_title.SetSize(ValueSize);
			_title.SetTextColor(Text.ToColor());
			AddView(_title);
			_title.SetWeight(1);

			Click += OnClick;
		}

		protected override void Dispose(bool disposing)
		{
			// Detaches the constructor's handler, but only on the managed path.
			if (disposing) Click -= OnClick;
			base.Dispose(disposing);
		}

		private void OnClick(object sender, System.EventArgs e)
		{
			// Goes through the setter so a tap swaps the icon and notifies listeners.
			Checked = !Checked;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public string Title { set => _title.Text = value; }

		public override bool Enabled
		{
			get => _enabled;
			set
			{
				if (_enabled != value)
				{
					_enabled = value;
					base.Enabled = value;
					// Only the icon is dimmed; the label keeps its colour.
					_component.Alpha = _enabled ? 1f : 0.5f;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Enabled)));
				}
			}
		}

		public bool Checked
		{
			get => _checked;
			set
			{
				// Setting the same value again is ignored, so no duplicate notification is raised.
				if (_checked != value)
				{
					_checked = value;
					_component.SetImageDrawable((_checked ? IconCheckboxActive : IconCheckbox).ToDrawable());
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Checked)));
				}
			}
		}
	}
}
