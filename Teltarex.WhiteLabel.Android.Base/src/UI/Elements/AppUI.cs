/*
 * Custom Android views and helpers for the app's screens: a WebView that renders a PDF through a
 * bundled HTML page, a two-slice pie chart, an animated placeholder list, a notice-style snackbar
 * and tile/tab widgets. The PDF view and its JavaScript bridge work as a pair: the page calls the
 * bridge to report page counts, and the view re-raises those reports as its own events. The
 * shimmer view draws a moving gradient under a pre-rendered mask bitmap, so the gradient shows
 * only through cut-out placeholder shapes. The snackbar helper keeps the most recently built
 * snackbar in static fields, which its close handler dismisses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Google.Android.Material.Snackbar;
using Java.Interop;
using WebView = Android.Webkit.WebView;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
	/// <summary>
	/// Object exposed to the page's JavaScript; the page calls these exported methods, and
	/// Next/Previous call back into page functions.
	/// </summary>
	public class PdfJavaScriptInterface : Java.Lang.Object
	{
		private readonly Context _context;
		private readonly WebView _webView;

		public event EventHandler<int> OnNumberOfPages;
		public event EventHandler<int> OnCurrentPage;

		public PdfJavaScriptInterface(Context context, WebView webView)
		{
			_context = context;
			_webView = webView;
		}

		/// <summary>
		/// Called from the page script with the document's page count; raises OnNumberOfPages for
		/// the owning view.
		/// </summary>
		[Export]
		[JavascriptInterface]
		public void NumberOfPages(int total)
		{
			OnNumberOfPages(this, total);
		}

		[Export]
		[JavascriptInterface]
		public void CurrentPage(int number)
		{
			OnCurrentPage(this, number);
		}

		/// <summary>
		/// Bridge calls do not arrive on the UI thread, so the script call is posted to the
		/// WebView, which must be driven from its own thread.
		/// </summary>
		[Export]
		[JavascriptInterface]
		public void Next()
		{
			_webView.Post(async () =>
			{
				var jsResult = new JavascriptResult();
				_webView.EvaluateJavascript("nextPage()", jsResult);
				await jsResult.JsResult;
			});
		}

		[Export]
		[JavascriptInterface]
		public void Previous()
		{
			_webView.Post(async () =>
			{
				var jsResult = new JavascriptResult();
				_webView.EvaluateJavascript("prevPage()", jsResult);
				await jsResult.JsResult;
			});
		}
	}

	/// <summary>
	/// Loading a PDF goes through the Bytes setter; page navigation goes through Next/Previous, and
	/// page reports come back through the two events.
	/// </summary>
	public class AppPdfWebView : WebView
	{
		private AssetManager _assetManager;
		private PdfJavaScriptInterface _interface;

		public event EventHandler<int> OnNumberOfPages;
		public event EventHandler<int> OnCurrentPage;

		public AppPdfWebView(Context context) : base(context)
		{
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			_assetManager = context.Assets;
			// The bridge is created with this view so its Next/Previous can evaluate script in
			// this same WebView.
			_interface = new PdfJavaScriptInterface(context, this);
			_interface.OnCurrentPage += InterfaceOnCurrentPage;
			_interface.OnNumberOfPages += InterfaceOnTotalOfPages;

			var webViewClient = new WebViewClient();
			var webChromeClient = new WebChromeClient();

			SetWebViewClient(webViewClient);
			SetWebChromeClient(webChromeClient);

			// JavaScript must be on for the HTML viewer and the bridge to work at all.
			Settings.JavaScriptEnabled = true;
			// The name is the global object the page script uses, so it has to match the name in
			// pdf/pdf.html.
			AddJavascriptInterface(_interface, "PdfJavaScriptInterface");
		}

		/// <summary>
		/// Relays the bridge's page count with this view as sender, so subscribers never see the
		/// bridge object.
		/// </summary>
		private void InterfaceOnTotalOfPages(object sender, int e)
		{
			OnNumberOfPages?.Invoke(this, e);
		}

		private void InterfaceOnCurrentPage(object sender, int e)
		{
			OnCurrentPage?.Invoke(this, e);
		}

		public void Next()
		{
			_interface?.Next();
		}

		public void Previous()
		{
			_interface?.Previous();
		}

		/// <summary>
		/// Write-only: the PDF is embedded in the page as Base64 text instead of being loaded by
		/// URL.
		/// </summary>
		public byte[] Bytes
		{
			set
			{
				if (value != null)
				{
					var encoded = System.Convert.ToBase64String(value);
					using (var reader = new StreamReader(_assetManager.Open("pdf/pdf.html")))
					{
						var custom = reader.ReadToEnd();
						// The placeholder is replaced only when both the template and the encoding
						// are non-empty; otherwise the template loads unchanged.
						if (!string.IsNullOrEmpty(custom) && !string.IsNullOrEmpty(encoded))
							custom = custom.Replace("[#BASE64#]", encoded);

						// The asset base URL lets relative script and style references in the
						// template resolve to files under the app's assets.
						LoadDataWithBaseURL("file:///android_asset/", custom,
							"text/html", "UTF-8", null);
					}
				}
				else
				{
					// A null value clears the view by loading an empty page.
					LoadUrl("about:blank");
				}
			}
		}
	}

	/// <summary>
	/// Shows used versus unused as two slices; nothing is drawn until both values and a positive
	/// Total have been set, in any order.
	/// </summary>
	public class AppPieChart : PieChartView
	{
		private enum DataType
		{
			Used,
			Unused
		}

		/// <summary>
		/// Set once a full two-slice dataset has been published; Reload does nothing before that.
		/// </summary>
		private bool _isReady;
		private double _total;
		private List<DataItem> _items = new List<DataItem>();
		private readonly List<DataTypeItem> _types = new List<DataTypeItem>();

		public AppPieChart(Context context) : base(context)
		{
			BackgroundColor = Colors.PrimaryLight
				.ToColor()
				.SetTransparency(80);
		}

		/// <summary>
		/// Each setter stores or updates the slice for its type and recalculates, so setting a
		/// value again replaces it instead of adding a slice.
		/// </summary>
		public double Used
		{
			set => AddItem(value, Colors.Primary.ToColor(), DataType.Used);
		}

		public double Unused
		{
			set => AddItem(value, Colors.PrimaryLight.ToColor(), DataType.Unused);
		}

		public double Total
		{
			get { return _total; }
			set
			{
				_total = value;
				Calculate();
			}
		}

		/// <summary>
		/// Turns each stored value into a percentage of Total and publishes the slices in ascending
		/// order. Example: Used 30, Unused 70, Total 100 gives 30 and 70, so the used slice comes
		/// first. Values are not clamped, so with Used 150 and Total 100 the slice is 150.
		/// </summary>
		private void Calculate()
		{
			_items = new List<DataItem>();
			var items = new List<DataItem>();
			if (Total > 0)
			{
				foreach (var type in _types)
				{
					var percentage = (float) (type.Value / Total) * 100;
					var item = new DataItem
					{
						Color = type.Color,
						Percentage = percentage
					};
					items.Add(item);
				}

				// Two items exist only after both Used and Unused were set; with one value there
				// is nothing to draw yet.
				if (items.Count == 2)
				{
					_items = new List<DataItem>(items.OrderBy(x => x.Percentage));
					_isReady = true;
					UpdateData(_items);
				}
			}
		}

		/// <summary>
		/// Re-sends the last published slices, for example after the chart has been reset
		/// elsewhere.
		/// </summary>
		public void Reload()
		{
			if (_isReady)
				UpdateData(_items);
		}

		private void AddItem(double value, global::Android.Graphics.Color color, DataType type)
		{
			var item = _types.Find(x => x.DataType == type);
			if (item != null)
			{
				item.Color = color;
				item.Value = value;
			}
			else
			{
				item = new DataTypeItem
				{
					Value = value,
					Color = color,
					DataType = type
				};
				_types.Add(item);
			}

			Calculate();
		}

		private class DataTypeItem
		{
			public DataType DataType { get; set; }
			public double Value { get; set; }
			public global::Android.Graphics.Color Color { get; set; }
		}
	}

	/// <summary>
	/// A loading placeholder: a gradient band sweeps left to right under an opaque white bitmap
	/// that has transparent holes shaped like list rows.
	/// </summary>
	public class AppShimmerView : View, ValueAnimator.IAnimatorUpdateListener
	{
		private float _vSpacing;
		private float _hSpacing;
		private float _lineHeight;
		private float _imageSize;
		private float _cornerRadius;
		private Bitmap _listItemPattern;
		private Paint _paint;
		private Paint _shaderPaint;
		private int[] _shaderColors;
		private ValueAnimator _animator;

		private static readonly Color ItemPatternBgColor = Color.White;
		private static readonly Color CenterColor = Color.Argb(CenterAlpha, ShaderColorR, ShaderColorG, ShaderColorB);
		private static readonly Color EdgeColor = Color.Argb(EdgeAlpha, ShaderColorR, ShaderColorG, ShaderColorB);

		private static int _animationDuration = 1500;
		private static int _listItemLines = 3;

		private const int VSpacingDp = 16;
		private const int HSpacingDp = 16;
		private const int ImageSizeDp = 40;
		private const int LineHeightSp = 15;
		private const int CornerRadiusDp = 2;
		private const int CenterAlpha = 50;
		private const int EdgeAlpha = 12;
		private const int ShaderColorR = 170;
		private const int ShaderColorG = 170;
		private const int ShaderColorB = 170;

		public AppShimmerView(Context context)
			: base(context)
		{
			Init(context);
		}

		private void Init(Context context)
		{
			var metrics = context.Resources.DisplayMetrics;

			_vSpacing = DpToPixels(metrics, VSpacingDp);
			_hSpacing = DpToPixels(metrics, HSpacingDp);
			_lineHeight = SpToPixels(metrics, LineHeightSp);
			_imageSize = DpToPixels(metrics, ImageSizeDp);
			_cornerRadius = DpToPixels(metrics, CornerRadiusDp);

			_paint = new Paint();
			_shaderPaint = new Paint() { AntiAlias = true };

			_shaderColors = new int[] { EdgeColor, CenterColor, EdgeColor };

			// The animated value runs from -1 to 2 and is a multiple of the view width. With width
			// 300 the band starts at -300..0, fully off the left edge, and ends at 600..900, fully
			// off the right, so each cycle enters and leaves cleanly.
			_animator = ValueAnimator.OfFloat(-1f, 2f);
			_animator.SetDuration(_animationDuration);
			_animator.SetInterpolator(new LinearInterpolator());
			_animator.RepeatCount = ValueAnimator.Infinite;
			_animator.AddUpdateListener(this);
		}

		public void OnAnimationUpdate(ValueAnimator animation)
		{
			// Once the view is detached the animator cancels itself instead of invalidating a view
			// that is no longer shown.
			if (IsAttachedToWindow)
			{
				var fraction = (float)animation.AnimatedValue;
				UpdateShader(Width, fraction);
				Invalidate();
			}
			else
			{
				_animator.Cancel();
			}
		}

		protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
		{
			base.OnVisibilityChanged(changedView, visibility);

			// Animation runs only while visible; hiding the view stops it.
			switch (visibility)
			{
				case ViewStates.Visible:
					_animator.Start();
					break;
				case ViewStates.Gone:
				case ViewStates.Invisible:
					_animator.Cancel();
					break;
			}
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);

			// The shader is rebuilt for the new width at the starting position, since band
			// geometry depends on width.
			UpdateShader(w, -1f);

			// A zero size cannot hold a bitmap, so the mask is dropped and the animation stopped.
			if (h > 0 && w > 0)
			{
				PreDrawItemPattern(w, h);
			}
			else
			{
				_listItemPattern = null;
				_animator.Cancel();
			}
		}

		/// <summary>
		/// Layers are drawn in order: flat edge colour, then the gradient band, then the white
		/// mask, so the band is visible only through the mask's holes.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			canvas.DrawColor(EdgeColor);
			canvas.DrawRect(0, 0, canvas.Width, canvas.Height, _shaderPaint);

			if (_listItemPattern != null)
			{
				canvas.DrawBitmap(_listItemPattern, 0, 0, _paint);
			}
		}

		/// <summary>
		/// Repeats one row bitmap down the full height; the loop always draws at least one row, and
		/// the last row may be cut off at the bottom.
		/// </summary>
		private void PreDrawItemPattern(int w, int h)
		{
			_listItemPattern = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);

			var canvas = new Canvas(_listItemPattern);

			var itemBmp = GetItemBitmap(w);
			var itemHeight = itemBmp.Height;
			var drawItemOffset = 0;

			do
			{
				canvas.DrawBitmap(itemBmp, 0, drawItemOffset, _paint);
				drawItemOffset += itemHeight;
			} while (drawItemOffset < canvas.Height);

			// SrcIn keeps the alpha from the rows and paints every opaque pixel white, leaving the
			// cut-out shapes transparent.
			canvas.DrawColor(ItemPatternBgColor, PorterDuff.Mode.SrcIn);
		}

		/// <summary>
		/// Stops 0, 0.5 and 1 put the bright colour in the middle of a band one view-width wide;
		/// Clamp fills everything outside it with the edge colour.
		/// </summary>
		private void UpdateShader(float w, float fraction)
		{
			var startX = w * fraction;
			var shader = new LinearGradient(
				startX,
				0,
				startX + w,
				0,
				_shaderColors,
				new float[] { 0f, 0.5f, 1f },
				Shader.TileMode.Clamp);

			_shaderPaint.SetShader(shader);
		}

		/// <summary>
		/// Builds one row as an alpha mask: filled fully opaque, then each shape drawn with a
		/// transparent paint under DstIn, which makes that shape transparent.
		/// </summary>
		private Bitmap GetItemBitmap(int w)
		{
			var patternHeight = CalculatePatternHeight(_listItemLines);
			var imageBmp = Bitmap.CreateBitmap(w, patternHeight, Bitmap.Config.Alpha8);
			var canvas = new Canvas(imageBmp);
			canvas.DrawColor(Color.Argb(0xff, 0, 0, 0));
			var paint = new Paint
			{
				AntiAlias = true,
				Color = Color.Argb(0, 0, 0, 0)
			};
			paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.DstIn));

			// Square image placeholder at the top-left, inset by the spacing on both axes.
			var imageRect = new RectF(_vSpacing, _hSpacing, _vSpacing + _imageSize, _hSpacing + _imageSize);
			canvas.DrawRoundRect(imageRect, _cornerRadius, _cornerRadius, paint);

			var startX = imageRect.Right + _hSpacing;
			var endX = canvas.Width - _vSpacing;

			// First text row: a line covering half the free width on the left and a short line
			// covering a fifth at the right end.
			var maxLineW = (endX - startX) * 0.5f;
			imageRect.Set(startX, _hSpacing, startX + maxLineW, _hSpacing + _lineHeight);
			canvas.DrawRoundRect(imageRect, _cornerRadius, _cornerRadius, paint);

			var minLineW = (endX - startX) * 0.2f;
			imageRect.Set(endX - minLineW, _hSpacing, endX, _hSpacing + _lineHeight);
			canvas.DrawRoundRect(imageRect, _cornerRadius, _cornerRadius, paint);

			// Draws the remaining lines at full width, each one spacing below the previous; with
			// three lines this loop adds two.
			for (var i = _listItemLines - 1; i > 0; i--)
			{
				var startY = imageRect.Bottom + _hSpacing;
				imageRect.Set(startX, startY, endX, startY + _lineHeight);
				canvas.DrawRoundRect(imageRect, _cornerRadius, _cornerRadius, paint);
			}

			return imageBmp;
		}

		/// <summary>
		/// Line heights plus a gap above, between and below them. At density 1 and font scale 1
		/// with three lines: 3*15 + 16*4 = 109 pixels.
		/// </summary>
		private int CalculatePatternHeight(int lines)
		{
			return (int)(lines * _lineHeight + _hSpacing * (lines + 1));
		}

		private float DpToPixels(DisplayMetrics metrics, int dp)
		{
			return TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, metrics);
		}

		private float SpToPixels(DisplayMetrics metrics, int sp)
		{
			return TypedValue.ApplyDimension(ComplexUnitType.Sp, sp, metrics);
		}
	}

	/// <summary>
	/// Builds snackbars that host the app's notice view. Only the latest snackbar is kept, so a
	/// close click always dismisses the most recent one.
	/// </summary>
	public static class AppSnackBar
	{
		private static Snackbar _snackBar;
		private static Snackbar.Callback _callback;

		/// <summary>
		/// Runs the notice's close command whenever the bar goes away, whether by timeout, click or
		/// any other dismissal.
		/// </summary>
		public class SnackBarCallBack : Snackbar.Callback
		{
			private readonly ToastHelper _toast;

			public SnackBarCallBack(ToastHelper toast)
			{
				_toast = toast;
			}

			public override void OnDismissed(Snackbar transientBottomBar, int e)
			{
				_toast?.CloseCommand?.Execute();
				base.OnDismissed(transientBottomBar, e);
			}
		}

		public static Snackbar Make(View parent, ToastHelper toast, int bottomOffset = 0)
		{
			var context = parent.Context;
			// The bar stays until closed unless auto-close is on; then the notice's timeout is
			// passed as a custom duration.
			var duration = Snackbar.LengthIndefinite;

			if (toast.EnableAutoClose)
				duration = toast.AutoCloseTimeout;

			_snackBar = Snackbar.Make(parent, "", duration);

			_callback = new SnackBarCallBack(toast);

			_snackBar.AddCallback(_callback);

			// If the view is not the expected layout type, the bar is returned with no custom
			// content.
			var snackBarView = _snackBar.View as Snackbar.SnackbarLayout;
			if (snackBarView == null)
				return _snackBar;

			// reset the default layout
			snackBarView.SetPadding(20.DpToPx(), 0, 20.DpToPx(), 0);
			snackBarView.Elevation = 0;
			snackBarView.SetBackgroundColor(Color.Transparent);

			// Create our custom view
			var layout = ViewBuilder.CreateView<RelativeLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
			// The bottom margin lifts the notice above content such as a bottom bar by
			// bottomOffset.
			layout.SetMarginBottom(Dimensions.Padding + bottomOffset);

			var view = ViewBuilder.CreateView<BaseNoticeView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
			view.DataContext = toast;
			layout.AddView(view);

			// A small close icon pinned to the top-right corner, hidden when the notice cannot be
			// closed.
			var imgClose = ViewBuilder.CreateView<ImageView>(context, 16.DpToPx(), 16.DpToPx());
			imgClose.SetImageDrawable(toast.IconClose.ToDrawable());
			imgClose.Visibility = toast.EnableClose
				? ViewStates.Visible
				: ViewStates.Gone;
			imgClose.SetMargins(0, Dimensions.Padding, Dimensions.Padding, 0);

			layout.AddView(imgClose);
			imgClose.AlignToParent(ViewProperties.XAlign.Right, ViewProperties.YAlign.Top);

			snackBarView.AddView(layout);

			// Allow close by click on container
			layout.Clickable = toast.EnableClose;
			// Removing before adding keeps at most one click subscription on the layout.
			layout.Click -= OnCloseButtonClick;
			if (toast.EnableClose)
				layout.Click += OnCloseButtonClick;
			else
			{
				// For notices that cannot be closed, clicks, focus and the touch listener are
				// removed from the bar so taps on it have no effect.
				snackBarView.Clickable = false;
				snackBarView.Focusable = false;
				_snackBar.View.Clickable = false;
				_snackBar.View.Focusable = false;
				_snackBar.View.SetOnTouchListener(null);
			}

			return _snackBar;
		}

		private static void OnCloseButtonClick(object sender, EventArgs e)
		{
			_snackBar?.Dismiss();
		}
	}

	/// <summary>
	/// A square tile showing an icon above a title; a click executes the assigned command.
	/// </summary>
	public class AppSquareTile : LinearLayout
	{
		private TextView _title;
		private ImageView _icon;
		private Context _context;
		private ZaldeniaCommand _command;

		public AppSquareTile(Context context) : base(context)
		{
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			_context = context;
			Background = Drawables.TileBackground;
			this.SetPadding(Dimensions.Padding);
			Orientation = Orientation.Vertical;
			SetGravity(GravityFlags.Center);

			var innerLayout = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, 0);
			AddView(innerLayout);
			innerLayout.SetGravity(GravityFlags.Center);
			innerLayout.SetWeight(1);

			_icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.OverviewTileIconSize);
			innerLayout.AddView(_icon);

			_title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
			_title.SetFont(Fonts.Title);
			_title.SetSize(Dimensions.TextSize);
			_title.SetTextColor(Colors.Text.ToColor());
			_title.SetMaxLines(2);
			_title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
			_title.Gravity = GravityFlags.Center;
			AddView(_title);

			Click -= OnClick;
			Click += OnClick;
		}

		private void OnClick(object sender, EventArgs e)
		{
			_command?.Execute();
		}

		public string Text
		{
			get { return _title.Text; }
			set { _title.Text = value; }
		}

		/// <summary>
		/// Takes the title and, when the command also exposes an icon, the icon from the command. A
		/// null command clears the stored command but leaves the current title and icon.
		/// </summary>
		public ZaldeniaCommand Command
		{
			set
			{
				_command = value;
				if (_command == null)
					return;
				_title.Text = _command?.Text;
				var command = _command as IIconCommand;
				SetIcon(command?.Icon?.ToDrawable());
			}
		}

		public void SetIcon(Drawable icon)
		{
			_icon?.SetImageDrawable(icon);
		}

		/// <summary>
		/// The height is measured with the width spec, which makes the tile as tall as it is wide.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
		}
	}

	/// <summary>
	/// A tab item with an icon and a single-line title whose icon swaps between two drawables on
	/// selection.
	/// </summary>
	public class AppTab : LinearLayout
	{
		private ImageView _icon;
		private TextView _title;

		private Drawable _selected;
		private Drawable _default;

		public AppTab(Context context) : base(context)
		{
			Initialize(context);
		}

		public TabViewModelAttribute Attribute { get; set; }

		/// <summary>
		/// Must be called before Select or Deselect, which only swap between the drawables stored
		/// here.
		/// </summary>
		public void SetContent(string title, Drawable icon, Drawable selected)
		{
			_icon.SetImageDrawable(icon);
			_title.Text = title;
			_default = icon;
			_selected = selected;
		}

		public void Deselect()
		{
			_icon?.SetImageDrawable(_default);
		}

		public void Select()
		{
			_icon?.SetImageDrawable(_selected);
		}

		private void Initialize(Context context)
		{
			LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			SetBackgroundColor(Color.Transparent);

			Orientation = Orientation.Vertical;
			SetGravity(GravityFlags.Center);
			SetPadding(0, 5.DpToPx(), 0, 5.DpToPx());

			// The weighted inner layout takes the height left over after the title, centering the
			// icon in it.
			var innerLayout = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, 0);
			AddView(innerLayout);
			innerLayout.SetWeight(1);
			innerLayout.SetGravity(GravityFlags.Center);

			_icon = ViewBuilder.CreateView<ImageView>(context, 24.DpToPx(), 24.DpToPx());
			innerLayout.AddView(_icon);

			_title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
			_title.Gravity = GravityFlags.Center;
			_title.SetSingleLine(true);
			_title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
			_title.SetFont(Fonts.Bold);
			_title.SetSize(Dimensions.TabTitleSize);
			_title.SetTextColor(Colors.MainTabBarText.ToColor());
			AddView(_title);
		}
	}
}
