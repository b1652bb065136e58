// Stand-in for MvvmCross (not served here): the Android views' named binding targets that are not a
// plain property or event of the view (plain ones are found by name by the core binding layer).
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Platforms.Android.Binding
{
    public static class MvxAndroidTargetBindings
    {
        /// <summary>
        /// Registers only these six named targets. MvvmCross's Android binding builder also
        /// registers many more custom targets, such as image, focus and list-selection ones, so
        /// other names get no custom binding in this stub.
        /// </summary>
        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<View>("Visible", v => new MvxViewVisibleTargetBinding(v, visibleWhenTrue: true));
            registry.RegisterCustomBindingFactory<View>("Hidden", v => new MvxViewVisibleTargetBinding(v, visibleWhenTrue: false));
            registry.RegisterCustomBindingFactory<View>("BackgroundColor", v => new MvxViewBackgroundColorTargetBinding(v));
            registry.RegisterCustomBindingFactory<TextView>("TextColor", v => new MvxTextViewTextColorTargetBinding(v));
            registry.RegisterCustomBindingFactory<CompoundButton>("Checked", v => new MvxCompoundButtonCheckedTargetBinding(v));
            registry.RegisterCustomBindingFactory<View>("Enabled", v => new MvxViewEnabledTargetBinding(v));
        }
    }

    public class MvxViewVisibleTargetBinding : MvxTargetBinding<View, bool>
    {
        private readonly bool _visibleWhenTrue;

        public MvxViewVisibleTargetBinding(View target, bool visibleWhenTrue) : base(target)
        {
            _visibleWhenTrue = visibleWhenTrue;
        }

        protected override void SetValueImpl(View target, bool value) =>
            target.Visibility = value == _visibleWhenTrue ? ViewStates.Visible : ViewStates.Gone;
    }

    public class MvxViewEnabledTargetBinding : MvxTargetBinding<View, bool>
    {
        public MvxViewEnabledTargetBinding(View target) : base(target)
        {
        }

        protected override void SetValueImpl(View target, bool value) => target.Enabled = value;
    }

    public class MvxViewBackgroundColorTargetBinding : MvxTargetBinding<View, Color>
    {
        public MvxViewBackgroundColorTargetBinding(View target) : base(target)
        {
        }

        protected override void SetValueImpl(View target, Color value) => target.SetBackgroundColor(value);
    }

    public class MvxTextViewTextColorTargetBinding : MvxTargetBinding<TextView, Color>
    {
        public MvxTextViewTextColorTargetBinding(TextView target) : base(target)
        {
        }

        protected override void SetValueImpl(TextView target, Color value) => target.SetTextColor(value);
    }

    /// <summary>Two-way: the view model's value checks the box, the user's tap writes back.</summary>
    public class MvxCompoundButtonCheckedTargetBinding : MvxTargetBinding<CompoundButton, bool>
    {
        private bool _subscribed;

        public MvxCompoundButtonCheckedTargetBinding(CompoundButton target) : base(target)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        protected override void SetValueImpl(CompoundButton target, bool value)
        {
            if (target.Checked != value)
                target.Checked = value;
        }

        public override void SubscribeToEvents()
        {
            var target = Target;
            if (target == null || _subscribed) return;
            target.CheckedChange += OnCheckedChange;
            _subscribed = true;
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) => FireValueChanged(e.IsChecked);

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && _subscribed && Target != null)
                Target.CheckedChange -= OnCheckedChange;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }
}
