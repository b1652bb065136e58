using System.Reflection;
using MvvmCross.ViewModels;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.Services.Events;

namespace Zaldenia.Core.ViewModels
{
    /// <summary>
    /// Base of every view model: translations are filled in and the commands created when it is
    /// made, services come from the container, and the navigation service forgets it when its
    /// view is destroyed.
    /// </summary>
    public abstract class ViewModel : MvxViewModel, ITranslatable
    {
        private string _title;
        private bool _canGoBack = true;
        private ZaldeniaCommand _close;

        protected ViewModel()
        {
            this.SetTranslations();
            CreateCommands();
        }

        protected ViewModel(string title) : this()
        {
            _title = title;
        }

        public virtual string Title
        {
            get => _title;
            set
            {
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }

        /// <summary>The view offers a way back (back arrow) while this is true.</summary>
        public virtual bool CanGoBack
        {
            get => _canGoBack;
            set
            {
                _canGoBack = value;
                RaisePropertyChanged(nameof(CanGoBack));
            }
        }

        private TabViewModelAttribute _tabAttribute;

        /// <summary>The tab attribute of this view model's type, bound to this instance; null when it is no tab.</summary>
        public TabViewModelAttribute TabAttribute => _tabAttribute ??= GetType().GetCustomAttribute<TabViewModelAttribute>()?.For(this);

        protected IZaldeniaNavigationService NavigationService => GetService<IZaldeniaNavigationService>();

        protected T GetService<T>() where T : class => global::MvvmCross.Mvx.IoCProvider.Resolve<T>();

        [Translate("Common_Close")]
        public string T_Close { get; protected set; }

        public ZaldeniaCommand C_Close
        {
            get => _close;
            set
            {
                _close = value;
                RaisePropertyChanged(nameof(C_Close));
            }
        }

        /// <summary>
        /// Creates the view model's commands; called once from the constructor. The base creates
        /// <see cref="C_Close"/>, which closes this view model.
        /// </summary>
        protected virtual void CreateCommands()
        {
            C_Close = new ZaldeniaCommand(_ => CloseSelf()) { Text = T_Close };
        }

        /// <summary>True when a back navigation from this view model goes to the previous page.</summary>
        protected virtual bool SupportsBackStack() => CanGoBack;

        protected virtual async void CloseSelf()
        {
            await NavigationService.Close(this);
        }

        /// <summary>Called when the user selects this view model's tab.</summary>
        public virtual void TabSelected()
        {
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            if (viewFinishing && global::MvvmCross.Mvx.IoCProvider.TryResolve<IZaldeniaNavigationService>(out var navigation))
                navigation?.Remove(this);
        }

        #region Media

        [Translate("Common_Camera")]
        public string T_Media_Camera { get; protected set; }

        [Translate("Common_Library")]
        public string T_Media_Library { get; protected set; }

        [Translate("Common_File")]
        public string T_Media_File { get; protected set; }

        [Translate("Common_ImportFromService")]
        public string T_Media_ImportFromService { get; protected set; }

        [Translate("Common_Cancel")]
        public string T_Media_Cancel { get; protected set; }

        /// <summary>
        /// Asks the user where to pick media from (one button for each flag in
        /// <paramref name="types"/>, plus cancel), then picks it through the platform, asking for
        /// the camera or storage permission first, and hands the result to <paramref name="callback"/>.
        /// </summary>
        protected virtual async void PickMediaWithPermission(string title, string message, string[] mimeTypes, MediaPickType types, Action<MediaInteractionPickedEventArgs> callback)
        {
            var commands = new List<ZaldeniaCommand>();
            foreach (var type in new[] { MediaPickType.Camera, MediaPickType.Library, MediaPickType.File, MediaPickType.ImportFromService })
            {
                if (!types.HasFlag(type))
                    continue;
                var pickType = type;
                commands.Add(GetPickMediaCommand(pickType, _ => PickMedia(title, message, mimeTypes, pickType, callback), GetPickMediaText(pickType)));
            }
            commands.Add(GetPickMediaCommand(MediaPickType.Cancel, null, T_Media_Cancel, true));

            var ordered = OrderPickMediaCommands(commands.Where(c => c != null).ToList());
            await NavigationService.Navigate(new DialogViewModel(title, message, ordered.ToArray()));
        }

        private string GetPickMediaText(MediaPickType type) => type switch
        {
            MediaPickType.Camera => T_Media_Camera,
            MediaPickType.Library => T_Media_Library,
            MediaPickType.File => T_Media_File,
            MediaPickType.ImportFromService => T_Media_ImportFromService,
            _ => T_Media_Cancel,
        };

        private static void PickMedia(string title, string message, string[] mimeTypes, MediaPickType type, Action<MediaInteractionPickedEventArgs> callback)
        {
            var interactions = DiResolver.InteractionsService;
            var permission = type switch
            {
                MediaPickType.Camera => PermissionType.Camera,
                MediaPickType.Library or MediaPickType.File => PermissionType.Storage,
                _ => PermissionType.None,
            };

            void Pick() => interactions.PickMedia(interactions, new PickMediaEventArgs
            {
                Title = title,
                Message = message,
                MimeTypes = mimeTypes,
                MediaPickType = type,
                Callback = callback,
            });

            if (permission == PermissionType.None)
            {
                Pick();
                return;
            }

            interactions.RequestPermission(interactions, new RequestPermissionEventArgs
            {
                PermissionTypes = permission,
                Callback = granted =>
                {
                    if (granted.HasFlag(permission))
                        Pick();
                },
            });
        }

        /// <summary>
        /// The button for one media source in the pick dialog; the cancel button only closes it.
        /// </summary>
        protected virtual ZaldeniaCommand GetPickMediaCommand(MediaPickType type, Action<object> execute, string text, bool isCancelCommand = false)
        {
            if (isCancelCommand || type == MediaPickType.Cancel)
                return new DialogCancelCommand(execute) { Text = text };
            return new ZaldeniaCommand(execute) { Text = text };
        }

        /// <summary>The order of the buttons in the pick dialog; by default as created.</summary>
        protected virtual List<ZaldeniaCommand> OrderPickMediaCommands(List<ZaldeniaCommand> dialogCommands) => dialogCommands;

        #endregion
    }

    /// <summary>
    /// A view model opened with a parameter.
    /// </summary>
    public abstract class ViewModel<TParameter> : ViewModel, IMvxViewModel<TParameter>
    {
        protected ViewModel()
        {
        }

        protected ViewModel(string title) : base(title)
        {
        }

        public abstract void Prepare(TParameter parameter);
    }
}
