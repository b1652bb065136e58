using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;

namespace Zaldenia.Android.Base.Mvx.Extensions
{
    /// <summary>Turns the core's colours, images and names into Android values, and wires commands to views.</summary>
    public static class UIExtensions
    {
        private static readonly Dictionary<string, int> GeneratedIds = new();
        private static readonly ConditionalWeakTable<IZaldeniaCommandBinding, CommandSubscription> Subscriptions = new();

        private static Context AppContext => Application.Context;

        public static Color ToColor(this ZaldeniaColor color) =>
            color == null ? Color.Transparent : new Color(color.R, color.G, color.B, color.A);

        public static Drawable ToDrawable(this ZaldeniaImage image) => image?.Name.ToDrawable();

        /// <summary>The app's drawable resource of that name (as given, else lower case); null when there is none.</summary>
        public static Drawable ToDrawable(this string name)
        {
            var context = AppContext;
            if (string.IsNullOrEmpty(name) || context == null)
                return null;
            var id = Identifier(context, name, "drawable");
            if (id == 0)
                id = Identifier(context, name.ToLowerInvariant(), "drawable");
            return id == 0 ? null : context.Resources.GetDrawable(id);
        }

        /// <summary>
        /// The view id of that name: the app's id resource, else an id made for the name once and kept
        /// for the process (so the same name always finds the same view).
        /// </summary>
        public static int Id(this string name)
        {
            if (string.IsNullOrEmpty(name))
                return -1;
            var context = AppContext;
            var id = context == null ? 0 : Identifier(context, name, "id");
            if (id != 0)
                return id;
            lock (GeneratedIds)
            {
                if (!GeneratedIds.TryGetValue(name, out id))
                    GeneratedIds[name] = id = View.GenerateViewId();
                return id;
            }
        }

        /// <summary>The app's string resource named <paramref name="key"/>; null when there is none.</summary>
        public static string GetValue(this string key, Context context)
        {
            context ??= AppContext;
            if (string.IsNullOrEmpty(key) || context == null)
                return null;
            var id = Identifier(context, key, "string");
            return id == 0 ? null : context.Resources.GetString(id);
        }

        private static int Identifier(Context context, string name, string type) =>
            context.Resources?.GetIdentifier(name, type, context.PackageName) ?? 0;

        /// <summary>Runs <paramref name="func"/> on the object and returns it (for set-up in one expression).</summary>
        public static T With<T>(this T target, Action<T> func)
        {
            func?.Invoke(target);
            return target;
        }

        /// <summary>
        /// Subscribes the view to its current command: can-execute changes go to
        /// <see cref="IZaldeniaCommandBinding.OnExecuteChanged"/>, property changes (text, loading) to
        /// <see cref="IZaldeniaCommandBinding.OnPropertyChanged"/>, taps to <see cref="IZaldeniaCommandBinding.OnClick"/>.
        /// A previous command's subscription ends.
        /// </summary>
        public static void BindCommand(this IZaldeniaCommandBinding view)
        {
            if (view == null)
                return;
            if (Subscriptions.TryGetValue(view, out var previous))
            {
                previous.Dispose();
                Subscriptions.Remove(view);
            }
            if (view.Command != null)
                Subscriptions.Add(view, new CommandSubscription(view, view.Command));
            // A tap on the view runs its command (once, however often the command is bound).
            if (view is View tapped)
            {
                tapped.Click -= view.OnClick;
                tapped.Click += view.OnClick;
            }
        }

        /// <summary>Gives the view its own binding context (its DataContext is then bindable).</summary>
        public static void CreateBindingContext(this IZaldeniaMvxBindable view)
        {
            if (view != null && view.BindingContext == null)
                view.BindingContext = new MvxAndroidBindingContext((view as View)?.Context);
        }

        private sealed class CommandSubscription : IDisposable
        {
            private readonly WeakReference<IZaldeniaCommandBinding> _view;
            private readonly ZaldeniaCommand _command;

            public CommandSubscription(IZaldeniaCommandBinding view, ZaldeniaCommand command)
            {
                _view = new WeakReference<IZaldeniaCommandBinding>(view);
                _command = command;
                _command.CanExecuteChanged += OnCanExecuteChanged;
                _command.PropertyChanged += OnPropertyChanged;
            }

            private void OnCanExecuteChanged(object sender, EventArgs e)
            {
                if (_view.TryGetTarget(out var view)) view.OnExecuteChanged(sender, e);
                else Dispose();
            }

            private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (_view.TryGetTarget(out var view)) view.OnPropertyChanged(sender, e);
                else Dispose();
            }

            public void Dispose()
            {
                _command.CanExecuteChanged -= OnCanExecuteChanged;
                _command.PropertyChanged -= OnPropertyChanged;
            }
        }
    }
}
