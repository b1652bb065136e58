using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Hic
{
	/// <summary>
	/// This view provides a camera preview that is used to scan for health insurance cards.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView", "", "IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker")]
	public interface IHealthInsuranceCardCameraView : IJavaObject, IDisposable, IJavaPeerable {
		/// <c>void IHealthInsuranceCardCameraView.attachPermissionViewModel(IPermissionViewModel viewModel)</c>
		/// <summary>
		/// Attach an instance of <see cref="T:IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel" /> to this view.
		/// </summary>
		[Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
		void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

		/// <c>void IHealthInsuranceCardCameraView.attachViewModel(IHealthInsuranceCardCameraView.ViewModel viewModel)</c>
		/// <summary>
		/// Attach an instance of <see cref="T:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModel" /> to this view.
		/// </summary>
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_hic_IHealthInsuranceCardCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModel viewModel);

		/// <c>void IHealthInsuranceCardCameraView.setCameraModule(CameraModule cameraModule)</c>
		/// <summary>
		/// Specify a custom <see cref="T:IO.Lorvovo.Sdk.Camera.CameraModule" />.
		/// </summary>
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		/// <c>void IHealthInsuranceCardCameraView.setCameraOrientationMode(CameraOrientationMode cameraOrientationMode)</c>
		/// <summary>
		/// Sets camera orientation mode.
		/// </summary>
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);
	}

	/// <summary>
	/// The "$ViewModel" part of the Java name marks a nested interface of
	/// IHealthInsuranceCardCameraView. The third argument names the invoker type used to wrap a
	/// Java object that has no managed peer, so renaming that type breaks the mapping.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker")]
	public interface IHealthInsuranceCardCameraViewViewModel : IJavaObject, IDisposable, IJavaPeerable {
		/// <c>StateFlow IHealthInsuranceCardCameraView.ViewModel.getCameraOpened()</c>
		Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			// The flow carries no type argument in C#, so readers get its value as a Java object
			// and must convert it themselves. The method name and JNI descriptor must match the
			// Java getter exactly, or the call cannot be bound.
			[Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
			get;
		}

		/// <c>StateFlow IHealthInsuranceCardCameraView.ViewModel.getFlash()</c>
		/// <summary>
		/// Returns {@code StateFlow} that the underlying UI will use to enable/disable the torch.
		/// </summary>
		Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			// The connector string points to a handler on the invoker in the Lorvovo.EHIC.UI
			// assembly, so renaming either one breaks Java-to-managed dispatch for this getter.
			[Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
			get;
		}

		/// <c>HealthInsuranceCardScanner IHealthInsuranceCardCameraView.ViewModel.getScanner()</c>
		/// <summary>
		/// Returns {@code HealthInsuranceCardScanner} that is used to scan for health insurance cards.
		/// </summary>
		global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner Scanner {
			// The Java return type is the class HealthInsuranceCardScanner, while the managed
			// property exposes it through the IHealthInsuranceCardScanner interface. The
			// descriptor must keep the Java class name.
			[Register ("getScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
			get;
		}

		/// <c>StateFlow IHealthInsuranceCardCameraView.ViewModel.getStopNewFrames()</c>
		/// <summary>
		/// Returns {@code StateFlow} that the underlying UI will use to stop handling new camera frames.
		/// </summary>
		Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			// Frame handling is paused by changing this flow's value, not by a method call, so a
			// view model keeps its own state and the view follows it.
			[Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
			get;
		}

		/// <c>void IHealthInsuranceCardCameraView.ViewModel.healthInsuranceCardScanned(FrameHandlerResult result)</c>
		/// <summary>
		/// Receives the scanning result of a frame.
		/// </summary>
		[Register ("healthInsuranceCardScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetHealthInsuranceCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
		void HealthInsuranceCardScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		/// <c>void IHealthInsuranceCardCameraView.ViewModel.onCancelClicked()</c>
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
		void OnCancelClicked ();

		/// <c>void IHealthInsuranceCardCameraView.ViewModel.onFlashClicked()</c>
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewViewModelInvoker, Lorvovo.EHIC.UI")]
		void OnFlashClicked ();
	}
}
