// Stand-in for Android (the device's camera and main thread), no Android here: the pieces the console
// host (host/) sets up around the activity manager. DeviceCamera is the picture the camera sees: the
// host names a file on its command line, and whatever stands in for a camera view hands that file's
// bytes to the app when it takes a picture (a blank white page when no file is named). DeviceApps are
// the device's own apps that answer an intent started for a result: the camera app and the file
// picker, which gives the file the host names (none: the user backs out of it).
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

    public static class DeviceApps
    {
        /// <summary>The file the user picks in the gallery or the file picker; null: the user backs out.</summary>
        public static string PickedFile { get; set; }

        /// <summary>
        /// The answer of the device app that takes the intent: the camera writes its picture to the
        /// intent's output address; the gallery (PICK) and file picker (GET_CONTENT, OPEN_DOCUMENT)
        /// give the picked file's address. False when no device app takes the intent.
        /// </summary>
        internal static bool Answer(Android.Content.Intent intent, out Result result, out Android.Content.Intent data)
        {
            result = Result.Canceled;
            data = null;
            switch (intent.Action)
            {
                case Android.Provider.MediaStore.ActionImageCapture:
                    if (intent.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) is Android.Net.Uri { Scheme: "file" } output)
                    {
                        File.WriteAllBytes(output.Path, DeviceCamera.TakePicture());
                        result = Result.Ok;
                    }
                    return true;
                case Android.Content.Intent.ActionPick or Android.Content.Intent.ActionGetContent or Android.Content.Intent.ActionOpenDocument:
                    if (!string.IsNullOrEmpty(PickedFile) && File.Exists(PickedFile))
                    {
                        data = new Android.Content.Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(PickedFile)));
                        result = Result.Ok;
                    }
                    return true;
                default:
                    return false;
            }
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
