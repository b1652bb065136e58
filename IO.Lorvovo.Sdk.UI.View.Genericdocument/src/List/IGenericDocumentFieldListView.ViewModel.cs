/*
 * Lets managed code talk through JNI to the Java view model of a list of scanned document fields
 * and to the view that shows it. The view receives its view model through AttachViewModel, and
 * from then on it can read state such as documents, average confidence, the scanning step and
 * whether details are open. User actions flow back through the void methods, while the invoker
 * classes named in each Register attribute route calls to and from the Java objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using IO.Lorvovo.Genericdocument.Entity;
using IO.Lorvovo.Sdk.Genericdocument;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List {
    /// <summary>
    /// The $ in the Java name marks ViewModel as a type nested in IGenericDocumentFieldListView,
    /// which is bound separately below.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker")]
    public interface IGenericDocumentFieldListViewViewModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {	

		/// <summary>
		/// Like the other properties, this returns an untyped StateFlow, so the caller must convert
		/// the value it reads into the right type.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow AverageConfidence {
			[Register ("getAverageConfidence", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetAverageConfidenceHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow DetailsOpened {
			[Register ("getDetailsOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Documents {
			[Register ("getDocuments", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetDocumentsHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ScanningStep {
			[Register ("getScanningStep", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetScanningStepHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}


		/// <summary>
		/// A ()V signature means no arguments and no return value, the same as the other action
		/// methods here.
		/// </summary>
		[global::Android.Runtime.Register ("clearClick", "()V", "GetClearClickHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void ClearClick ();

		[global::Android.Runtime.Register ("detailsClosed", "()V", "GetDetailsClosedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void DetailsClosed ();

		/// <summary>
		/// The Java method is detailsOpened, but C# cannot declare a method with the same name as
		/// the DetailsOpened property, so the managed name carries an Invoke prefix while the
		/// Register string still binds to detailsOpened.
		/// </summary>
		[global::Android.Runtime.Register ("detailsOpened", "()V", "GetInvokeDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void InvokeDetailsOpened ();

		[global::Android.Runtime.Register ("submitButtonClick", "()V", "GetSubmitButtonClickHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void SubmitButtonClick ();
	}

	/// <summary>
	/// Unlike the nested ViewModel, this binds the outer Java interface, which the list view
	/// implements.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewInvoker")]
	public interface IGenericDocumentFieldListView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The argument is passed as the Java object behind the managed view model, so an
		/// implementation written in C# must itself be registered with Java for the call to reach
		/// it.
		/// </summary>
		[global::Android.Runtime.Register("attachViewModel", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewInvoker, Lorvovo.GenericDocument.UI")]
		void AttachViewModel(global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel viewModel);
	}
}
