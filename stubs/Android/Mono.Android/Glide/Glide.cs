// Stand-in for Android (Glide: Bumptech.Glide, Xamarin.Android.Glide), no Android here: Glide.With(...).Load(model)
// really loads the image: a file path/file:// URI, data: URI or byte[] directly, an http(s) URL over
// HttpClient on a pool thread; the bytes are decoded by the stand-in BitmapFactory and the result is
// set on the target on the main looper, with the request listener told of success or failure
// (GlideException). Options and transitions are kept but change nothing visible.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Load;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide
{
    public sealed class Glide : Java.Lang.Object
    {
        Glide() { }
        public static RequestManager With(Context context) => new RequestManager(context);
        public static RequestManager With(global::Android.Views.View view) => new RequestManager(view?.Context);
        public static RequestManager With(global::Android.App.Activity activity) => new RequestManager(activity);
        public static RequestManager With(global::AndroidX.Fragment.App.Fragment fragment) => new RequestManager(fragment?.Context);
        /// <summary>
        /// Each call gives a new instance in this stub, while Glide.get returns one shared
        /// singleton.
        /// </summary>
        public static Glide Get(Context context) => new Glide();
        public void ClearMemory() { }
        /// <summary>Shared client for URL loads (a host/test may replace it, e.g. to add a handler).</summary>
        public static System.Net.Http.HttpClient HttpClient { get; set; } = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(30) };
    }

    public class RequestManager : Java.Lang.Object
    {
        internal RequestManager(Context context) { Context = context; }
        public Context Context { get; }
        public RequestBuilder AsBitmap() => new RequestBuilder(this, asBitmap: true);
        public RequestBuilder AsDrawable() => new RequestBuilder(this, asBitmap: false);
        public RequestBuilder Load(string model) => AsDrawable().Load(model);
        public RequestBuilder Load(global::Android.Net.Uri model) => AsDrawable().Load(model);
        public RequestBuilder Load(byte[] model) => AsDrawable().Load(model);
        public RequestBuilder Load(Java.IO.File model) => AsDrawable().Load(model);
        public RequestBuilder Load(Bitmap model) => AsDrawable().Load(model);
        public RequestBuilder Load(int resourceId) => AsDrawable().Load(resourceId);
        /// <summary>
        /// Only the view is emptied here; a pending load is not cancelled and still sets its image
        /// when it finishes, unlike Glide, which clears the request.
        /// </summary>
        public void Clear(ImageView view) => view?.SetImageDrawable(null);
        public void Clear(ITarget target) => target?.OnLoadCleared(null);
    }

    public class RequestBuilder : Java.Lang.Object
    {
        readonly RequestManager _manager;
        readonly bool _asBitmap;
        object _model;
        readonly List<IRequestListener> _listeners = new();
        Drawable _placeholder, _error;

        internal RequestBuilder(RequestManager manager, bool asBitmap) { _manager = manager; _asBitmap = asBitmap; }

        public RequestOptions Options { get; private set; } = new RequestOptions();
        public TransitionOptions TransitionOptions { get; private set; }

        public RequestBuilder Load(string model) { _model = model; return this; }
        public RequestBuilder Load(global::Android.Net.Uri model) { _model = model?.ToString(); return this; }
        public RequestBuilder Load(byte[] model) { _model = model; return this; }
        public RequestBuilder Load(Java.IO.File model) { _model = model?.AbsolutePath; return this; }
        public RequestBuilder Load(Bitmap model) { _model = model; return this; }
        public RequestBuilder Load(int resourceId) { _model = resourceId; return this; }
        public RequestBuilder Apply(RequestOptions options) { Options = options ?? Options; return this; }
        public RequestBuilder Transition(TransitionOptions options) { TransitionOptions = options; return this; }
        public RequestBuilder Listener(IRequestListener listener) { _listeners.Clear(); if (listener != null) _listeners.Add(listener); return this; }
        public RequestBuilder AddListener(IRequestListener listener) { if (listener != null) _listeners.Add(listener); return this; }
        public RequestBuilder Placeholder(Drawable drawable) { _placeholder = drawable; return this; }
        public RequestBuilder Error(Drawable drawable) { _error = drawable; return this; }
        public RequestBuilder CenterCrop() { Options = RequestOptions.CenterCropTransform(); return this; }
        public RequestBuilder FitCenter() { Options = RequestOptions.FitCenterTransform(); return this; }
        public RequestBuilder CenterInside() { Options = RequestOptions.CenterInsideTransform(); return this; }
        /// <summary>
        /// Both calls ignore their arguments in this stub; Glide would resize the result or load a
        /// scaled thumbnail first.
        /// </summary>
        public RequestBuilder Override(int width, int height) => this;
        public RequestBuilder Thumbnail(float sizeMultiplier) => this;

        public ITarget Into(ImageView view)
        {
            var target = new ImageViewTarget(view, _asBitmap);
            return Into(target);
        }

        public ITarget Into(ITarget target)
        {
            if (target == null) throw new Java.Lang.IllegalArgumentException("You must pass in a non null Target");
            if (_placeholder != null) target.OnLoadStarted(_placeholder);
            var model = _model;
            // Listeners get only a String or Integer model here; a Uri or File arrives as its path
            // string, and a byte[] or Bitmap model as null, whereas Glide hands over the model as
            // it was passed.
            var javaModel = model switch { string s => new Java.Lang.String(s), int i => new Java.Lang.Integer(i), _ => (Java.Lang.Object)null };
            Task.Run(() => Fetch(model)).ContinueWith(t =>
            {
                global::Android.OS.Handler.Main.Post(() =>
                {
                    if (t.IsFaulted || t.Result == null)
                    {
                        var ex = new GlideException("Failed to load resource: " + (t.Exception?.InnerException?.Message ?? "could not decode " + Describe(model)));
                        // Any, here and below, stops at the first listener that returns true, so
                        // later listeners are not called, while Glide calls every listener and
                        // combines their results.
                        if (_listeners.Any(l => l.OnLoadFailed(ex, javaModel, target, true))) return;
                        target.OnLoadFailed(_error);
                        return;
                    }
                    var bitmap = t.Result;
                    Java.Lang.Object resource = _asBitmap ? bitmap : new BitmapDrawable(_manager.Context?.Resources, bitmap);
                    var source = model is string u && u.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? DataSource.Remote : DataSource.Local;
                    if (_listeners.Any(l => l.OnResourceReady(resource, javaModel, target, source, true))) return;
                    target.OnResourceReady(resource, null);
                });
            });
            return target;
        }

        static string Describe(object model) => model switch { null => "null model", byte[] b => $"{b.Length} bytes", _ => model.ToString() };

        static async Task<Bitmap> Fetch(object model)
        {
            switch (model)
            {
                case null: throw new Java.Lang.IllegalArgumentException("model is null");
                case Bitmap b: return b;
                case byte[] bytes: return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
                // Resource IDs always end in failure in this stub; Glide decodes the drawable
                // resource.
                case int: return null;
                case string s when s.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || s.StartsWith("https://", StringComparison.OrdinalIgnoreCase):
                    var data = await Glide.HttpClient.GetByteArrayAsync(s).ConfigureAwait(false);
                    return BitmapFactory.DecodeByteArray(data, 0, data.Length);
                case string s when s.StartsWith("data:", StringComparison.OrdinalIgnoreCase):
                    var comma = s.IndexOf(',');
                    var raw = Convert.FromBase64String(s.Substring(comma + 1));
                    return BitmapFactory.DecodeByteArray(raw, 0, raw.Length);
                case string s:
                    var path = s.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new System.Uri(s).LocalPath : s;
                    if (path.StartsWith("/android_asset/"))
                    {
                        using var stream = global::Android.Content.Res.AssetManager.Shared.Open(path.Substring("/android_asset/".Length));
                        return BitmapFactory.DecodeStream(stream);
                    }
                    return BitmapFactory.DecodeFile(path);
                default: return null;
            }
        }
    }

    public abstract class TransitionOptions : Java.Lang.Object { }
}

namespace Bumptech.Glide.Load
{
    public sealed class DataSource : Java.Lang.Object
    {
        readonly string _name;
        DataSource(string name) { _name = name; }
        public static DataSource Local { get; } = new("LOCAL");
        public static DataSource Remote { get; } = new("REMOTE");
        public static DataSource DataDiskCache { get; } = new("DATA_DISK_CACHE");
        public static DataSource ResourceDiskCache { get; } = new("RESOURCE_DISK_CACHE");
        public static DataSource MemoryCache { get; } = new("MEMORY_CACHE");
        public override string ToString() => _name;
    }
}

namespace Bumptech.Glide.Load.Engine
{
    public sealed class GlideException : Java.Lang.Exception
    {
        public GlideException(string message) : base(message) { }
        /// <summary>
        /// Always an empty list here, unlike Glide, which lists the causes of the failure.
        /// </summary>
        public IList<Java.Lang.Throwable> RootCauses => new List<Java.Lang.Throwable>();
    }

    public sealed class DiskCacheStrategy : Java.Lang.Object
    {
        DiskCacheStrategy() { }
        public static DiskCacheStrategy All { get; } = new();
        public static DiskCacheStrategy None { get; } = new();
        public static DiskCacheStrategy Automatic { get; } = new();
    }
}

namespace Bumptech.Glide.Load.Resource.Bitmap
{
    public sealed class BitmapTransitionOptions : Bumptech.Glide.TransitionOptions
    {
        BitmapTransitionOptions(int duration) { Duration = duration; }
        public int Duration { get; }
        public static BitmapTransitionOptions WithCrossFade() => new(300);
        public static BitmapTransitionOptions WithCrossFade(int duration) => new(duration);
    }
}

namespace Bumptech.Glide.Load.Resource.Drawable
{
    public sealed class DrawableTransitionOptions : Bumptech.Glide.TransitionOptions
    {
        DrawableTransitionOptions() { }
        public static DrawableTransitionOptions WithCrossFade() => new();
    }
}

namespace Bumptech.Glide.Request
{
    public class RequestOptions : Java.Lang.Object
    {
        public RequestOptions() { }
        /// <summary>
        /// The name is only stored; no crop or scale is applied to the bitmap, as Glide would do.
        /// </summary>
        public string Transform { get; private set; }
        public static RequestOptions CenterCropTransform() => new() { Transform = "centerCrop" };
        public static RequestOptions FitCenterTransform() => new() { Transform = "fitCenter" };
        public static RequestOptions CenterInsideTransform() => new() { Transform = "centerInside" };
        public static RequestOptions CircleCropTransform() => new() { Transform = "circleCrop" };
        /// <summary>
        /// Both return the options unchanged; this stub has no cache to configure.
        /// </summary>
        public RequestOptions DiskCacheStrategyOf(Load.Engine.DiskCacheStrategy strategy) => this;
        public RequestOptions SkipMemoryCache(bool skip) => this;
    }

    public interface IRequestListener : IJavaObject
    {
        bool OnLoadFailed(GlideException e, Java.Lang.Object model, ITarget target, bool isFirstResource);
        bool OnResourceReady(Java.Lang.Object resource, Java.Lang.Object model, ITarget target, DataSource dataSource, bool isFirstResource);
    }
}

namespace Bumptech.Glide.Request.Target
{
    public interface ITarget : IJavaObject
    {
        void OnLoadStarted(Drawable placeholder);
        void OnLoadFailed(Drawable errorDrawable);
        void OnResourceReady(Java.Lang.Object resource, Java.Lang.Object transition);
        void OnLoadCleared(Drawable placeholder);
    }

    /// <summary>Sets what was loaded (bitmap or drawable) on an ImageView.</summary>
    public class ImageViewTarget : Java.Lang.Object, ITarget
    {
        readonly bool _asBitmap;
        public ImageViewTarget(ImageView view) : this(view, false) { }
        internal ImageViewTarget(ImageView view, bool asBitmap) { View = view; _asBitmap = asBitmap; }
        public ImageView View { get; }
        /// <summary>
        /// A null placeholder leaves the old image in place here, whereas Glide's ImageViewTarget
        /// sets the placeholder even when null, clearing the view.
        /// </summary>
        public void OnLoadStarted(Drawable placeholder) { if (placeholder != null) View?.SetImageDrawable(placeholder); }
        public void OnLoadFailed(Drawable errorDrawable) { if (errorDrawable != null) View?.SetImageDrawable(errorDrawable); }
        public void OnLoadCleared(Drawable placeholder) => View?.SetImageDrawable(placeholder);
        public void OnResourceReady(Java.Lang.Object resource, Java.Lang.Object transition)
        {
            switch (resource)
            {
                case global::Android.Graphics.Bitmap b: View?.SetImageBitmap(b); break;
                case Drawable d: View?.SetImageDrawable(d); break;
            }
        }
    }
}
