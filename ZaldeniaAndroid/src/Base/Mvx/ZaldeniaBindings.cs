using MvvmCross;
using MvvmCross.Binding.Bindings.Target;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Commands;

namespace Zaldenia.Android.Base.Mvx.Bindings
{
    /// <summary>The binding targets the framework's views add to MvvmCross's registry (once per process).</summary>
    public static class ZaldeniaBindings
    {
        private static int _registered;

        public static void EnsureRegistered()
        {
            if (Interlocked.Exchange(ref _registered, 1) == 1)
                return;
            if (!global::MvvmCross.Mvx.IoCProvider.TryResolve<IMvxTargetBindingFactoryRegistry>(out var registry))
            {
                registry = new MvxTargetBindingFactoryRegistry();
                global::MvvmCross.Mvx.IoCProvider.RegisterSingleton(registry);
            }
            registry.RegisterCustomBindingFactory<IZaldeniaCommandBinding>("Command", view => new ZaldeniaCommandTargetBinding(view));
        }
    }

    /// <summary>"Command" on a command view: sets the command, subscribes the view to it, then lets the view show it.</summary>
    public class ZaldeniaCommandTargetBinding : MvxTargetBinding<IZaldeniaCommandBinding, ZaldeniaCommand>
    {
        public ZaldeniaCommandTargetBinding(IZaldeniaCommandBinding target) : base(target)
        {
        }

        protected override void SetValueImpl(IZaldeniaCommandBinding target, ZaldeniaCommand value)
        {
            target.Command = value;
            target.BindCommand();
            target.CommandSet();
        }
    }
}
