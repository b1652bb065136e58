using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Provider;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Zaldenia.Core;
using Zaldenia.Core.Services.Events;
using Manifest = global::Android.Manifest;

namespace Zaldenia.Android.Utils.Media
{
    /// <summary>
    /// The Android side of the shared interactions service for one activity: while the activity is
    /// on screen it answers permission requests with Android's runtime permissions, and media picks
    /// with the camera app, the gallery or the file picker, handing what the user picked to the
    /// request's callback. The activity passes its permission and activity results on.
    /// </summary>
    public class PlatformInteractions
    {
        private const int PermissionRequestCode = 0x5a01;
        private const int PickRequestCode = 0x5a02;

        private readonly Activity _activity;
        private RequestPermissionEventArgs _permissionRequest;
        private PickMediaEventArgs _pickRequest;
        private Java.IO.File _photo;

        public PlatformInteractions(Activity activity)
        {
            _activity = activity;
        }

        public void Attach()
        {
            DiResolver.InteractionsService.OnRequestPermission += OnRequestPermission;
            DiResolver.InteractionsService.OnPickMedia += OnPickMedia;
        }

        public void Detach()
        {
            DiResolver.InteractionsService.OnRequestPermission -= OnRequestPermission;
            DiResolver.InteractionsService.OnPickMedia -= OnPickMedia;
        }

        /// <summary>Each permission kind in <paramref name="types"/>.</summary>
        private static IEnumerable<PermissionType> Kinds(PermissionType types) =>
            Enum.GetValues<PermissionType>().Where(t => t != PermissionType.None && types.HasFlag(t));

        /// <summary>The Android permission a kind of permission needs.</summary>
        private static string AndroidPermission(PermissionType type) => type switch
        {
            PermissionType.Notifications => Manifest.Permission.PostNotifications,
            PermissionType.Camera => Manifest.Permission.Camera,
            PermissionType.Storage => Manifest.Permission.ReadExternalStorage,
            PermissionType.Phone => Manifest.Permission.CallPhone,
            _ => Manifest.Permission.AccessFineLocation,
        };

        /// <summary>Answers at once when everything asked is granted already, else asks the user.</summary>
        private void OnRequestPermission(object sender, RequestPermissionEventArgs e)
        {
            var missing = Kinds(e.PermissionTypes).Select(AndroidPermission)
                .Where(p => ContextCompat.CheckSelfPermission(_activity, p) != Permission.Granted).ToArray();
            if (missing.Length == 0)
            {
                e.Callback?.Invoke(e.PermissionTypes);
                return;
            }
            _permissionRequest = e;
            ActivityCompat.RequestPermissions(_activity, missing, PermissionRequestCode);
        }

        /// <summary>Hands the user's answer to the waiting request; false when the result is not for it.</summary>
        public bool OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode != PermissionRequestCode || _permissionRequest == null)
                return false;
            var request = _permissionRequest;
            _permissionRequest = null;
            var denied = permissions.Where((_, i) => grantResults[i] != Permission.Granted).ToList();
            var granted = Kinds(request.PermissionTypes).Where(t => !denied.Contains(AndroidPermission(t)))
                .Aggregate(PermissionType.None, (all, t) => all | t);
            request.Callback?.Invoke(granted);
            return true;
        }

        /// <summary>The camera writes its photo to a file of the app's cache; the gallery gives an image, the file picker a file of the request's types.</summary>
        private void OnPickMedia(object sender, PickMediaEventArgs e)
        {
            Intent intent;
            switch (e.MediaPickType)
            {
                case MediaPickType.Camera:
                    _photo = new Java.IO.File(_activity.CacheDir, "camera.jpg");
                    intent = new Intent(MediaStore.ActionImageCapture).PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(_photo));
                    break;
                case MediaPickType.Library:
                    intent = new Intent(Intent.ActionPick).SetType("image/*");
                    break;
                default:
                    intent = new Intent(Intent.ActionGetContent).AddCategory(Intent.CategoryOpenable).SetType("*/*").PutExtra(Intent.ExtraMimeTypes, e.MimeTypes);
                    break;
            }
            _pickRequest = e;
            _activity.StartActivityForResult(intent, PickRequestCode);
        }

        /// <summary>Hands the picked file (none when the user backed out) to the waiting pick; false when the result is not for it.</summary>
        public bool OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode != PickRequestCode || _pickRequest == null)
                return false;
            var request = _pickRequest;
            _pickRequest = null;
            var uri = request.MediaPickType == MediaPickType.Camera ? global::Android.Net.Uri.FromFile(_photo) : data?.Data;
            var items = new List<MediaInteractionPickedResult>();
            if (resultCode == Result.Ok && uri != null)
            {
                using var stream = _activity.ContentResolver.OpenInputStream(uri);
                using var bytes = new MemoryStream();
                stream.CopyTo(bytes);
                items.Add(new MediaInteractionPickedResult
                {
                    Bytes = bytes.ToArray(),
                    DateTime = DateTime.Now,
                    FileName = uri.LastPathSegment,
                    FileExt = Path.GetExtension(uri.LastPathSegment),
                    Location = uri.ToString(),
                    MediaPickType = request.MediaPickType,
                });
            }
            request.Callback?.Invoke(new MediaInteractionPickedEventArgs { Items = items });
            return true;
        }
    }
}
