/*
 * A checkbox whose box image comes from a four-state StateListDrawable: the normal checked and
 * unchecked images, plus gray-tinted copies for the disabled states. When bound to a
 * ZaldeniaCommand, the label follows the command's text. The checked state mirrors the command's
 * can-execute result, and a click runs the command with Parameter.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.AppCompat.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using System;
using System.ComponentModel;
using Zaldenia.Android.Base.Mvx.Extensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public sealed class AppCheckBox : AppCompatCheckBox, IZaldeniaCommandBinding
    {
        public AppCheckBox(Context context) : base(context)
        {
            var checkboxActive = "CheckBoxActive".ToDrawable();
            var checkbox = "CheckBox".ToDrawable();

            // Separate copies are loaded for the disabled states. Mutate gives each copy its own
            // state, so the gray filter does not spread to other users of the same drawable.
            var disabledCheckboxActive = "CheckBoxActive".ToDrawable();
            disabledCheckboxActive.Mutate().SetColorFilter(Colors.Gray.ToColor(), PorterDuff.Mode.SrcAtop);

            var disabledCheckbox = "CheckBox".ToDrawable();
            disabledCheckbox.Mutate().SetColorFilter(Colors.Gray.ToColor(), PorterDuff.Mode.SrcAtop);

            var drawable = new StateListDrawable();

            // A negative attribute id means that state must be false. The four arrays cover every
            // combination of checked and enabled, so at most one entry matches and the order of
            // AddState does not matter.
            var checkedState = new int[] { global::Android.Resource.Attribute.StateChecked, global::Android.Resource.Attribute.StateEnabled };
            var unCheckedState = new int[] { -global::Android.Resource.Attribute.StateChecked, global::Android.Resource.Attribute.StateEnabled };
            var checkedStateDisabled = new int[] { global::Android.Resource.Attribute.StateChecked, -global::Android.Resource.Attribute.StateEnabled };
            var unCheckedStateDisabled = new int[] { -global::Android.Resource.Attribute.StateChecked, -global::Android.Resource.Attribute.StateEnabled };

            drawable.AddState(checkedState, checkboxActive);
            drawable.AddState(unCheckedState, checkbox);
            drawable.AddState(checkedStateDisabled, disabledCheckboxActive);
            drawable.AddState(unCheckedStateDisabled, disabledCheckbox);

            this.SetPaddingLeft(ViewExtensions.DpToPx(10));
            this.SetTypeface(Fonts.Regular, TypefaceStyle.Normal);
            this.SetTextSize(global::Android.Util.ComplexUnitType.Sp, Dimensions.TextSize);
            this.SetTextColor(Colors.Text.ToColor());
            this.SetButtonDrawable(drawable);
        }

        public ZaldeniaCommand Command { get; set; }
        public object Parameter { get; set; }

        /// <summary>
        /// Command must be set before this and the callbacks below run, because each one
        /// dereferences it directly.
        /// </summary>
        public void CommandSet()
        {
            Text = Command.Text;
        }

        public void OnClick(object sender, EventArgs e)
        {
            Command.Execute(Parameter);
        }

        /// <summary>
        /// The box is checked exactly when the command's cached CanExecuteResult is true, not from
        /// the user's own toggling.
        /// </summary>
        public void OnExecuteChanged(object sender, EventArgs e)
        {
            Checked = Command.CanExecuteResult;
        }

        /// <summary>
        /// CommandSet reads Command, so it is assigned first.
        /// </summary>
        public void SetCommand(ZaldeniaCommand command)
        {
            Command = command;
            this.BindCommand();

            CommandSet();
        }

        /// <summary>
        /// Only the "Text" property name is handled, and it copies the command's current text into
        /// the label.
        /// </summary>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text")
            {
                Text = Command.Text;
            }
        }
    }
}
