/*
 * Declares the .NET binding interfaces for a Java MRZ camera view and its nested view model, so
 * managed code can call the Java objects through the Android runtime. Each Register attribute
 * pairs a member with its Java name and JNI signature, and names a handler on an invoker class in
 * the Lorvovo.MRZ.UI assembly. The view takes in a permission view model, its own view model, a
 * camera module and an orientation mode. The view model exposes state flows and a scanner, and
 * receives scan results and cancel and flash clicks.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using IO.Lorvovo.Sdk.Camera;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Mrz
{
    /// <summary>
    /// For a type the signature argument is empty, and the third argument names the invoker class
    /// that wraps Java objects implementing this interface.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView", "", "IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker")]
    public interface IMRZCameraView : IJavaObject, IDisposable, IJavaPeerable
    {

        [Register("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
        void AttachPermissionViewModel(global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

        /// <summary>
        /// The $ in the JNI signature marks the nested Java ViewModel interface, which is bound
        /// here as the top-level IMRZCameraViewViewModel.
        /// </summary>
        [Register("attachViewModel", "(Lio/lorvovo/sdk/ui/view/mrz/IMRZCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
        void AttachViewModel(global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModel viewModel);

        [Register("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
        void SetCameraModule(global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

        [Register("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
        void SetCameraOrientationMode(global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);
    }

    [Register("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker")]
    public interface IMRZCameraViewViewModel : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The getter returns the untyped IStateFlow, so the binding does not carry the flow's
        /// element type.
        /// </summary>
        global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
            [Register("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
            get;
        }

        global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
            [Register("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
            get;
        }

        /// <summary>
        /// The JNI return type names the Java MRZScanner type, which is bound on the .NET side as
        /// the IMRZScanner interface.
        /// </summary>
        global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner Scanner {
            [Register("getScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
            get;
        }

        global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
            [Register("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
            get;
        }

        /// <summary>
        /// The JNI signature takes one FrameHandlerResult and returns void.
        /// </summary>
        [Register("mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetMrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
        void MrzCodeScanned(global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

        /// <summary>
        /// A ()V signature means this takes no arguments and returns nothing, as does
        /// OnFlashClicked.
        /// </summary>
        [Register("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
        void OnCancelClicked();

        [Register("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewViewModelInvoker, Lorvovo.MRZ.UI")]
        void OnFlashClicked();
    }
}
