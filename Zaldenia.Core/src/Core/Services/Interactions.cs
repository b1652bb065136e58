/*
 * Declares the flag enums and event-argument types for platform interactions, and an
 * InteractionsService that turns each call into an event for the platform to handle. Permission
 * and media requests answer through the Callback on their arguments, which the handler is expected
 * to invoke. The two biometric calls instead hand the handler a TaskCompletionSource and race it
 * against a timeout. Without a handler, Share and RateThisApp do nothing.
 */
using Zaldenia.Core.Services.Events;

namespace Zaldenia.Core
{
    /// <summary>
    /// Runtime permissions the app may ask for; a grant reports the same flags back.
    /// </summary>
    [Flags]
    public enum PermissionType
    {
        /// <summary>
        /// Values are single bits, so a request can combine them; for example Camera | Location is
        /// 18, and a handler can report back any subset of what was asked.
        /// </summary>
        None = 0,
        Notifications = 1,
        Camera = 2,
        Storage = 4,
        Phone = 8,
        Location = 16,
    }

    /// <summary>
    /// Biometric sensors; the platform reports the ones it has as flags.
    /// </summary>
    [Flags]
    public enum BiometricType
    {
        None = 0,
        Fingerprint = 1,
        FaceId = 2,
        Iris = 4,
    }

    /// <summary>
    /// Where a picked file comes from; the pick dialog offers one command per flag.
    /// </summary>
    [Flags]
    public enum MediaPickType
    {
        None = 0,
        Camera = 1,
        Library = 2,
        File = 4,
        ImportFromService = 8,
        Cancel = 16,
    }
}

namespace Zaldenia.Core.Services.Events
{
    /// <summary>
    /// One file the user picked.
    /// </summary>
    public class MediaInteractionPickedResult
    {
        public byte[] Bytes { get; init; }
        public DateTime DateTime { get; init; }
        public string FileExt { get; init; }
        public string FileName { get; init; }
        /// <summary>Where the file came from (path or URI on the device), when known.</summary>
        public string Location { get; init; }
        /// <summary>
        /// The source this one file came from, which may differ between items of a single pick.
        /// </summary>
        public MediaPickType MediaPickType { get; init; }
    }

    public class MediaInteractionPickedEventArgs : EventArgs
    {
        /// <summary>
        /// Without a pick handler this is an empty array, not null, so callers can enumerate it
        /// directly.
        /// </summary>
        public IEnumerable<MediaInteractionPickedResult> Items { get; init; }
    }

    /// <summary>
    /// A request for permissions; <see cref="Callback"/> gets the permissions granted.
    /// </summary>
    public class RequestPermissionEventArgs : EventArgs
    {
        public PermissionType PermissionTypes { get; init; }
        /// <summary>
        /// May be null; the no-handler path checks for that before invoking it.
        /// </summary>
        public Action<PermissionType> Callback { get; init; }
    }

    /// <summary>
    /// A request to pick media; the platform calls <see cref="Callback"/> with the picked files.
    /// </summary>
    public class PickMediaEventArgs : EventArgs
    {
        public string Title { get; init; }
        public string Message { get; init; }
        public string[] MimeTypes { get; init; }
        public MediaPickType MediaPickType { get; init; }
        /// <summary>
        /// When a handler is attached, InteractionsService never calls this itself; the handler
        /// must, or the caller waits forever.
        /// </summary>
        public Action<MediaInteractionPickedEventArgs> Callback { get; init; }
    }

    public class BiometricEventArgs : EventArgs
    {
        public BiometricType BiometricType { get; init; }
        public string Reason { get; init; }
        /// <summary>
        /// Only one of these two sources is set per request, so the handler can tell which request
        /// it is answering. The other setter is then a no-op. TrySetResult also ignores any answer
        /// after the first.
        /// </summary>
        internal TaskCompletionSource<BiometricType> AvailableResult { get; init; }
        internal TaskCompletionSource<bool> AuthenticateResult { get; init; }

        /// <summary>Answer for an availability request.</summary>
        public void SetAvailable(BiometricType available) => AvailableResult?.TrySetResult(available);

        /// <summary>Answer for an authentication request.</summary>
        public void SetAuthenticated(bool success) => AuthenticateResult?.TrySetResult(success);
    }

    public class OpenFileEventArgs : EventArgs
    {
        public string Title { get; init; }
        public string Text { get; init; }
        public byte[] Bytes { get; init; }
        public string FileName { get; init; }
        public string MimeType { get; init; }
        /// <summary>
        /// Set by OpenPdf only; Share leaves it null.
        /// </summary>
        public Action<bool> Callback { get; init; }
    }
}

namespace Zaldenia.Core.Services
{
    /// <summary>
    /// Interactions the shared code asks of the platform (permissions, media, biometrics, files,
    /// store rating). Each request is raised as an event the platform handles; with no handler the
    /// request is answered as refused (nothing granted, nothing picked, nothing available).
    /// </summary>
    public interface IInteractionsService
    {
        event EventHandler<RequestPermissionEventArgs> OnRequestPermission;
        event EventHandler<PickMediaEventArgs> OnPickMedia;
        event EventHandler<BiometricEventArgs> OnGetAvailableBiometrics;
        event EventHandler<BiometricEventArgs> OnAuthenticateWithBiometric;
        event EventHandler<OpenFileEventArgs> OnOpenPdf;
        event EventHandler<OpenFileEventArgs> OnShare;
        event EventHandler OnRateThisApp;

        void RequestPermission(object sender, RequestPermissionEventArgs args);
        void PickMedia(object sender, PickMediaEventArgs args);
        Task<BiometricType> GetAvailableBiometrics(object sender, int timeout);
        Task<bool> AuthenticateWithBiometric(object sender, BiometricType type, int timeout, string reason);
        void OpenPdf(object sender, string title, byte[] bytes, string fileName, string mimeType = null, Action<bool> callback = null);
        void Share(object sender, string title, string text, byte[] bytes, string mimeType = null);
        void RateThisApp(object sender);
    }

    public class InteractionsService : IInteractionsService
    {
        public event EventHandler<RequestPermissionEventArgs> OnRequestPermission;
        public event EventHandler<PickMediaEventArgs> OnPickMedia;
        public event EventHandler<BiometricEventArgs> OnGetAvailableBiometrics;
        public event EventHandler<BiometricEventArgs> OnAuthenticateWithBiometric;
        public event EventHandler<OpenFileEventArgs> OnOpenPdf;
        public event EventHandler<OpenFileEventArgs> OnShare;
        public event EventHandler OnRateThisApp;

        public void RequestPermission(object sender, RequestPermissionEventArgs args)
        {
            if (OnRequestPermission == null)
            {
                // With no handler, the callback still runs synchronously, so callers see the
                // refusal before this method returns.
                args?.Callback?.Invoke(PermissionType.None);
                return;
            }
            OnRequestPermission(sender, args);
        }

        public void PickMedia(object sender, PickMediaEventArgs args)
        {
            if (OnPickMedia == null)
            {
                args?.Callback?.Invoke(new MediaInteractionPickedEventArgs { Items = Array.Empty<MediaInteractionPickedResult>() });
                return;
            }
            OnPickMedia(sender, args);
        }

        /// <summary>
        /// The timeout is in milliseconds, as Task.Delay takes it. With a timeout of 3000 and a
        /// handler answering after 5 seconds, the delay wins and None is returned. A late
        /// SetAvailable is then ignored.
        /// </summary>
        public async Task<BiometricType> GetAvailableBiometrics(object sender, int timeout)
        {
            if (OnGetAvailableBiometrics == null)
                return BiometricType.None;

            var result = new TaskCompletionSource<BiometricType>();
            OnGetAvailableBiometrics(sender, new BiometricEventArgs { AvailableResult = result });
            var finished = await Task.WhenAny(result.Task, Task.Delay(timeout)).ConfigureAwait(false);
            // The task has already finished here, so reading Result does not block.
            return finished == result.Task ? result.Task.Result : BiometricType.None;
        }

        public async Task<bool> AuthenticateWithBiometric(object sender, BiometricType type, int timeout, string reason)
        {
            // A request for no sensor is refused without raising the event.
            if (OnAuthenticateWithBiometric == null || type == BiometricType.None)
                return false;

            var result = new TaskCompletionSource<bool>();
            OnAuthenticateWithBiometric(sender, new BiometricEventArgs { BiometricType = type, Reason = reason, AuthenticateResult = result });
            var finished = await Task.WhenAny(result.Task, Task.Delay(timeout)).ConfigureAwait(false);
            // A timeout and a refusal both come back as false, so a caller cannot tell them apart.
            return finished == result.Task && result.Task.Result;
        }

        public void OpenPdf(object sender, string title, byte[] bytes, string fileName, string mimeType = null, Action<bool> callback = null)
        {
            if (OnOpenPdf == null)
            {
                callback?.Invoke(false);
                return;
            }
            // The MIME type defaults to application/pdf when none is given.
            OnOpenPdf(sender, new OpenFileEventArgs { Title = title, Bytes = bytes, FileName = fileName, MimeType = mimeType ?? "application/pdf", Callback = callback });
        }

        public void Share(object sender, string title, string text, byte[] bytes, string mimeType = null)
        {
            // The title doubles as the file name. No callback is passed, so the caller gets no
            // result back.
            OnShare?.Invoke(sender, new OpenFileEventArgs { Title = title, Text = text, Bytes = bytes, FileName = title, MimeType = mimeType });
        }

        public void RateThisApp(object sender)
        {
            OnRateThisApp?.Invoke(sender, EventArgs.Empty);
        }
    }
}
