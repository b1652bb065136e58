// Stand-in for Android (the device's camera and main thread), no Android here: the pieces the console
// host (host/) sets up around the activity manager. DeviceCamera is the picture the camera sees: the
// host names a file on its command line, and whatever stands in for a camera view hands that file's
// bytes to the app when it takes a picture (a blank white page when no file is named).
// MainThreadContext is the main thread's SynchronizationContext, as Android has one on its UI thread:
// `await` continuations from the main thread are posted to the main looper and run when it is pumped.
using System.IO;
using System.Threading;
using Android.OS;
using SkiaSharp;

namespace Android.App
{
    public static class DeviceCamera
    {
        /// <summary>The file the camera "sees" (a JPEG or PNG); null for a blank white page.</summary>
        public static string PictureFile { get; set; }

        /// <summary>The picture as the camera delivers it: the file's bytes, else a blank A4-shaped JPEG.</summary>
        public static byte[] TakePicture()
        {
            if (!string.IsNullOrEmpty(PictureFile) && File.Exists(PictureFile)) return File.ReadAllBytes(PictureFile);
            using var bitmap = new SKBitmap(1240, 1754);
            bitmap.Erase(SKColors.White);
            using var image = SKImage.FromBitmap(bitmap);
            using var data = image.Encode(SKEncodedImageFormat.Jpeg, 90);
            return data.ToArray();
        }
    }

    /// <summary>Posts continuations to the main looper; Send runs at once on the main thread, else waits for the looper.</summary>
    public sealed class MainThreadContext : SynchronizationContext
    {
        readonly Handler _handler = new Handler(Looper.MainLooper);
        readonly int _mainThreadId;

        MainThreadContext(int mainThreadId) { _mainThreadId = mainThreadId; }

        /// <summary>Makes the calling thread the main thread: its context posts to the main looper.</summary>
        public static void Install() => SetSynchronizationContext(new MainThreadContext(Environment.CurrentManagedThreadId));

        public bool IsMainThread => Environment.CurrentManagedThreadId == _mainThreadId;

        public override void Post(SendOrPostCallback d, object state) => _handler.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread) { d(state); return; }
            using var done = new ManualResetEventSlim();
            Exception error = null;
            _handler.Post(() => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
