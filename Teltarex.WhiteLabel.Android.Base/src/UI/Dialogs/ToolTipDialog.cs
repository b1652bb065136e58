/*
 * Shows a tooltip bubble with an arrow pointing at a spot on screen, fading in when the view model
 * supplies its ToolTip and fading out when the user taps outside the bubble. CreateView reads the
 * top display cutout inset and builds a transparent full-screen frame, at alpha 0, that holds the
 * bubble and a triangle. It then binds ToolTip, whose setter fills in the text and starts the
 * fade-in. OnGlobalLayout places the bubble below the target, or above it when it would run past
 * the bottom, and points the triangle at the target's x. _animating blocks overlapping fades, and
 * _closing marks that the current fade should end in Dismiss.
 */
using System;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Dialogs;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Object = Java.Lang.Object;

namespace Teltarex.WhiteLabel.Android.Base.UI.Dialogs
{
    using UI = Teltarex.WhiteLabel.Core.UI;

    [MvxDialogFragmentPresentation]
    [Register("ToolTipDialog")]
    public class ToolTipDialog : BaseDialogFragment<ToolTipViewModel>, ViewTreeObserver.IOnGlobalLayoutListener, View.IOnLayoutChangeListener, ValueAnimator.IAnimatorUpdateListener, Animator.IAnimatorListener
    {
        private Context _context;
        private FrameLayout _frame;
        private LinearLayout _container;
        private Triangle _triangle;
        private TextView _text;
        private ValueAnimator _animator;

        private readonly int _triangleWidth = 20.DpToPx();
        private readonly int _triangleHeight = 10.DpToPx();
        private readonly int _iconSize = 20.DpToPx();
        
        private bool _closing;
        private bool _animating;
        private int _yOffset;
        private ToolTip _toolTip;
        
        public ToolTipDialog()
        {
        }

        protected ToolTipDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void CreateView(RelativeLayout view)
        {
            // Display cutouts exist from API level 28; on earlier levels, or if reading the cutout
            // throws, _yOffset stays 0.
            if ((int) Build.VERSION.SdkInt >= 28)
            {
                try
                {
                    var cutout = AndroidX.Core.Hardware.Display.DisplayManagerCompat.GetInstance(Context).GetDisplay(0)
                        ?.Cutout;
                    _yOffset = cutout?.SafeInsetTop ?? 0;
                }
                catch (Exception)
                {
                    // No action required
                }
            }

            _context = view.Context;
            view.SetBackgroundColor(Color.Transparent);
            view.SetGravity(GravityFlags.Top);

            _frame = ViewBuilder.CreateView<FrameLayout>(_context, ViewBuilder.Match);
            view.AddView(_frame);
            _frame.Alpha = 0;
            // Removing the handler before adding it keeps a single subscription if CreateView runs
            // again on the same frame.
            _frame.Click -= OnClick;
            _frame.Click += OnClick;
            
            GradientDrawable drawable = new GradientDrawable();
            drawable.SetColor(UI.Colors.ToolTipBackground.ToColor());
            drawable.SetStroke(1.DpToPx(), UI.Colors.ToolTipBorder.ToColor());
            drawable.SetCornerRadius(UI.Constants.ViewCornerRadius.DpToPx());

            _container = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _container.SetPadding(Dimensions.Padding);
            _container.Background = drawable;
            // A clickable bubble consumes its own taps, so only taps on the surrounding frame
            // reach OnClick and close the dialog.
            _container.Clickable = true;

            _text = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _text.SetTextColor(UI.Colors.ToolTipText.ToColor());
            _text.SetSize(Dimensions.TextSize);
            _text.SetFont(Fonts.Regular);
            _container.AddView(_text);

            _triangle = ViewBuilder.CreateView<Triangle>(_context, _triangleWidth, _triangleHeight);
            // The pivot sits at the center, so the 180 degree rotation in OnGlobalLayout flips the
            // arrow in place.
            _triangle.PivotX = _triangleWidth / 2;
            _triangle.PivotY = _triangleHeight / 2;

            _frame.AddView(_container);
            _frame.AddView(_triangle);

            // Positioning needs the container's measured size, which global layout passes provide;
            // the layout change listener does nothing.
            _container.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            _container.AddOnLayoutChangeListener(this);

            this.CreateBindingSet<ToolTipDialog, ToolTipViewModel>()
                .Bind(this).For("ToolTip").To(x => x.ToolTip)
                .Apply();
        }

        private void OnClick(object sender, EventArgs e)
        {
            // A second tap while closing is ignored. A tap during the fade-in is not animated out:
            // HideDialog returns because _animating is set, and when the fade-in ends,
            // OnAnimationEnd sees _closing and dismisses at once.
            if (_closing)
            {
                return;
            }

            _closing = true;
            HideDialog();
        }
        
        public void OnGlobalLayout()
        {
            var parent = Dialog.Window.DecorView!;

            var displayFrame = new Rect();
            parent.GetWindowVisibleDisplayFrame(displayFrame);
            // This is the height of any bar covering the bottom of the window, clamped at 0.
            var bottomBarHeight = parent.Height - displayFrame.Bottom;
            if (bottomBarHeight < 0)
            {
                bottomBarHeight = 0;
            }

            // The bar height is taken from the cutout offset afresh on each layout pass.
            var yOffset = _yOffset - bottomBarHeight;

            var padding = Dimensions.Padding;

            var containerWidth = _container.Width;
            var containerHeight = _container.Height;

            var minX = padding;
            var minY = padding;
            var maxX = ScreenUtils.GetScreenWidth() - Dimensions.DoublePadding;
            var maxY = ScreenUtils.GetScreenHeight() - Dimensions.Padding;

            // The bubble may take at most 70% of the screen width less DoublePadding; wider
            // content is narrowed to that width.
            var maxWidth = (ScreenUtils.GetScreenWidth() - Dimensions.DoublePadding) * 0.7;
            if (containerWidth > maxWidth)
            {
                containerWidth = (int) maxWidth;
            }

            var layoutParams = _container.LayoutParameters;
            layoutParams.Width = containerWidth;
            _container.LayoutParameters = layoutParams;

            var containerCenterX = containerWidth * 0.5F;
            // Centers the bubble on the target's x, then clamps it. With padding 48, maxX 984,
            // width 400 and ViewX 900: containerX = 700, and 48 + 700 + 400 = 1148 ≥ 984, so
            // containerX = 48 + 984 - 400 = 632.
            var containerX = _toolTip.ViewX - containerCenterX;
            if (containerX <= minX)
            {
                containerX = minX;
            }
            else if (minX + containerX + containerWidth >= maxX)
            {
                containerX = minX + maxX - containerWidth;
            }

            // Puts the bubble 1.5 icon sizes, which is 30dp, below the target's y.
            var containerY = _iconSize / 2 + _toolTip.ViewY + _iconSize;
            var reversed = false;
            if (containerY <= minY)
            {
                containerY = minY;
                reversed = false;
            }
            else if (containerY + containerHeight >= maxY)
            {
                reversed = true;
                // Flips the bubble above the target, leaving the same 30dp between the target and
                // the bubble's bottom.
                containerY = _toolTip.ViewY - (containerHeight + _iconSize + _iconSize / 2);
            }

            // The arrow overlaps the bubble by 1dp, at its bottom edge when reversed and at its
            // top edge otherwise, so the two shapes join without a gap.
            var triangleY = reversed
                ? containerY + containerHeight - 1.DpToPx()
                : containerY - _triangleHeight + 1.DpToPx();
            // Only the bubble is clamped; the arrow always stays centered on the target's x.
            var triangleX = _toolTip.ViewX - _triangleWidth / 2;

            // Rotation is 0 when the arrow hangs below the bubble and 180 when it sits above it.
            _triangle.Rotation = reversed ? 0 : 180;
            _triangle.SetX(triangleX);
            // Subtracting yOffset moves both views up by the cutout inset and down by the bottom
            // bar's height.
            _triangle.SetY(triangleY - yOffset);
            
            _container.SetY(containerY - yOffset);
            _container.SetX(containerX);
        }

        public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
        {
        }

        private void ShowDialog()
        {
            AnimateDialog(0, 1);
        }

        private void HideDialog()
        {
            AnimateDialog(1, 0);
        }

        private void AnimateDialog(float from, float to)
        {
            if (_animating)
            {
                return;
            }

            _animating = true;
            // Each fade builds a new 250 ms linear animator over the frame's alpha, with this
            // dialog as both its update listener and its end listener.
            _animator = ValueAnimator.OfFloat(from, to);
            _animator.SetDuration(250);
            _animator.SetInterpolator(new global::Android.Views.Animations.LinearInterpolator());
            _animator.AddUpdateListener(this);
            _animator.AddListener(this);
            _animator.Start();
        }
        
        public ToolTip ToolTip
        {
            set
            {
                _toolTip = value;
                
                _text.Text = _toolTip.Text;
                
                // Setting a tooltip starts the fade-in; AnimateDialog skips the call if a fade is
                // already running.
                ShowDialog();
            }
        }

        public void OnAnimationUpdate(ValueAnimator animation)
        {
            var value = (float) animation.AnimatedValue;
            _frame.Alpha = value;
        }

        public void OnAnimationCancel(Animator animation)
        {
        }

        /// <summary>
        /// Clears _animating for the next fade. Only a fade that ran with _closing set goes on to
        /// dismiss the dialog, and it resets _closing first.
        /// </summary>
        public void OnAnimationEnd(Animator animation)
        {
            _animating = false;
            if(!_closing)
            {
                return;
            }

            _closing = false;
            Dismiss();
        }

        public void OnAnimationRepeat(Animator animation)
        {
        }

        public void OnAnimationStart(Animator animation)
        {
        }
    }
}
