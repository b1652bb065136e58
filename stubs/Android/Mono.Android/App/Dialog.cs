// Stand-in for Android (Mono.Android: Android.App.Dialog/AlertDialog), no Android here: a dialog keeps
// its content view in its own window; Show/Dismiss register it with ActivityHost (Dialogs) so the
// screen print includes it; AlertDialog builds its title, message and buttons as plain views so a
// host can read and tap them.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        Window _window;
        bool _created;
        IDialogInterface.IOnDismissListener _dismissListener;
        IDialogInterface.IOnCancelListener _cancelListener;

        public Dialog(Context context) { Context = context; OwnerActivity = context as Activity; }
        /// <summary>
        /// The theme resource is ignored in this stub, whereas Android's Dialog styles the dialog
        /// with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        protected Dialog(Context context, bool cancelable, IDialogInterface.IOnCancelListener cancelListener) : this(context) { Cancelable = cancelable; _cancelListener = cancelListener; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public Activity OwnerActivity { get; set; }
        public Window Window => _window ??= new Window(Context);
        public View CurrentFocus => _window?.CurrentFocus;
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public bool CanceledOnTouchOutside { get; private set; } = true;
        public void SetCancelable(bool flag) => Cancelable = flag;
        public void SetCanceledOnTouchOutside(bool cancel) => CanceledOnTouchOutside = cancel;
        public void SetTitle(string title) => Title = title;
        public string Title { get; private set; }

        public View ContentView => Window.DecorView is ViewGroup decor && decor.ChildCount > 0 ? decor.GetChildAt(0) : null;
        public virtual void SetContentView(View view)
        {
            var decor = (ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            if (view != null) decor.AddView(view);
        }
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            var decor = (ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            if (view != null) decor.AddView(view, @params);
        }
        /// <summary>
        /// This stub ignores the layout resource and shows an empty FrameLayout, unlike Android,
        /// which inflates that layout into the dialog. As a result, FindViewById finds none of the
        /// layout's views here.
        /// </summary>
        public virtual void SetContentView(int layoutResID) => SetContentView(new FrameLayout(Context));
        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }
        public virtual void OnBackPressed() { if (Cancelable) Cancel(); }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnDetachedFromWindow() { }

        public virtual void Show()
        {
            if (IsShowing) return;
            if (!_created) { _created = true; OnCreate(null); }
            IsShowing = true;
            OnStart();
            Window.DecorView.DispatchAttached(true);
            OnAttachedToWindow();
            ActivityHost.DialogShown(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            ActivityHost.DialogDismissed(this);
            Window.DecorView.DispatchAttached(false);
            OnDetachedFromWindow();
            OnStop();
            _dismissListener?.OnDismiss(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            _cancelListener?.OnCancel(this);
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
        public void Hide() => IsShowing = false;

        public event EventHandler ShowEvent;
        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public void SetOnDismissListener(IDialogInterface.IOnDismissListener listener) => _dismissListener = listener;
        public void SetOnCancelListener(IDialogInterface.IOnCancelListener listener) => _cancelListener = listener;
    }

    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;
        public const int ButtonNeutral = -3;

        readonly Dictionary<int, Button> _buttons = new();

        protected AlertDialog(Context context) : base(context) { }
        /// <summary>
        /// The theme resource is passed on to Dialog, which ignores it in this stub, whereas
        /// Android's AlertDialog styles the dialog with it.
        /// </summary>
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }
        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Button GetButton(int whichButton) => _buttons.TryGetValue(whichButton, out var b) ? b : null;

        public class Builder : Java.Lang.Object
        {
            readonly Context _context;
            string _title, _message;
            bool _cancelable = true;
            View _view;
            readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> _buttons = new();
            string[] _items;
            EventHandler<DialogClickEventArgs> _itemsHandler;

            public Builder(Context context) { _context = context; }
            /// <summary>
            /// The theme resource is ignored here, whereas Android's builder uses it to style the
            /// dialog it creates.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }
            public Context Context => _context;

            public Builder SetTitle(string title) { _title = title; return this; }
            public Builder SetTitle(int titleId) { _title = _context?.GetString(titleId); return this; }
            public Builder SetMessage(string message) { _message = message; return this; }
            public Builder SetMessage(int messageId) { _message = _context?.GetString(messageId); return this; }
            public Builder SetCancelable(bool cancelable) { _cancelable = cancelable; return this; }
            public Builder SetView(View view) { _view = view; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { _buttons.Add((ButtonPositive, text, handler)); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { _buttons.Add((ButtonNegative, text, handler)); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { _buttons.Add((ButtonNeutral, text, handler)); return this; }
            public Builder SetPositiveButton(string text, IDialogInterface.IOnClickListener listener) => SetPositiveButton(text, Wrap(listener));
            public Builder SetNegativeButton(string text, IDialogInterface.IOnClickListener listener) => SetNegativeButton(text, Wrap(listener));
            public Builder SetNeutralButton(string text, IDialogInterface.IOnClickListener listener) => SetNeutralButton(text, Wrap(listener));
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { _items = items; _itemsHandler = handler; return this; }

            static EventHandler<DialogClickEventArgs> Wrap(IDialogInterface.IOnClickListener l) =>
                l == null ? null : (s, e) => l.OnClick((IDialogInterface)s, e.Which);

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(_context) { };
                dialog.SetCancelable(_cancelable);
                dialog.SetTitle(_title);
                var root = new LinearLayout(_context) { Orientation = Orientation.Vertical };
                if (_title != null) root.AddView(new TextView(_context) { Text = _title });
                if (_message != null) root.AddView(new TextView(_context) { Text = _message });
                if (_items != null)
                    for (int i = 0; i < _items.Length; i++)
                    {
                        var index = i;
                        var item = new TextView(_context) { Text = _items[i] };
                        item.Click += (s, e) => { _itemsHandler?.Invoke(dialog, new DialogClickEventArgs(index)); dialog.Dismiss(); };
                        root.AddView(item);
                    }
                if (_view != null) root.AddView(_view);
                if (_buttons.Count > 0)
                {
                    var bar = new LinearLayout(_context) { Orientation = Orientation.Horizontal };
                    foreach (var (which, text, handler) in _buttons)
                    {
                        var button = new Button(_context) { Text = text };
                        button.Click += (s, e) => { handler?.Invoke(dialog, new DialogClickEventArgs(which)); dialog.Dismiss(); };
                        dialog._buttons[which] = button;
                        bar.AddView(button);
                    }
                    root.AddView(bar);
                }
                dialog.SetContentView(root);
                return dialog;
            }

            public AlertDialog Show()
            {
                var d = Create();
                d.Show();
                return d;
            }
        }
    }
}
