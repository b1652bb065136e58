// Binding peers of Java types in this folder's own packages (com.velrara.*, org.xnap.commons.i18n)
// that the bound classes here name but that the first commit does not contain. Written in the
// generator's shape from how the folder uses them; they reference this folder's types, so they
// live in this project. With no JVM behind them, Java calls return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	[Register ("com/velrara/android/FormValue", DoNotGenerateAcw=true)]
	public partial class FormValue : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this binding type, built once from the JNI class name and the managed
		/// type. Every field, method and type lookup on FormValue goes through it, so the string
		/// must match the name in Register exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/FormValue", typeof (FormValue));
		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table instead of its own, so that
		/// calls made on the base resolve against com/velrara/android/FormValue.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this peer stands for. The runtime compares them with an instance's actual type when
		/// it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the new wrapper takes over the reference it is given or
		/// makes its own copy of it.
		/// </summary>
		protected FormValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/velrara/android/SelectedItem", DoNotGenerateAcw=true)]
	public partial class SelectedItem : global::Java.Lang.Object {
		/// <summary>
		/// SelectedItem keeps its own member table rather than sharing FormValue's. A shared table
		/// would resolve members against the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/SelectedItem", typeof (SelectedItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected SelectedItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/velrara/android/ExceptionRule", DoNotGenerateAcw=true)]
	public partial class ExceptionRule : global::Java.Lang.Object {
		/// <summary>
		/// Peer plumbing for ExceptionRule, the same as for FormValue: a member table keyed by the
		/// JNI name, and overrides that point the base at it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/ExceptionRule", typeof (ExceptionRule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ExceptionRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Velrara.Android.Automatic
{
	// Marker interface: a listener that wraps the app's own listener.
	[Register ("com/velrara/android/automatic/WrappedListener", "", "Com.Velrara.Android.Automatic.IWrappedListenerInvoker")]
	public partial interface IWrappedListener : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("com/velrara/android/automatic/RefelectedAutoinstrumentationImpl", "", "Com.Velrara.Android.Automatic.IRefelectedAutoinstrumentationImplInvoker")]
	public partial interface IRefelectedAutoinstrumentationImpl : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The descriptor says instrument takes a java.lang.Object and returns a Java boolean (Z).
		/// The third string names the handler method and the invoker type the runtime looks it up
		/// on. It uses them when a managed class implements this interface and Java calls
		/// instrument on it.
		/// </summary>
		[Register ("instrument", "(Ljava/lang/Object;)Z", "GetInstrument_Ljava_lang_Object_Handler:Com.Velrara.Android.Automatic.IRefelectedAutoinstrumentationImplInvoker")]
		bool Instrument (global::Java.Lang.Object target);
	}
}

namespace Com.Velrara.Android.Personalization
{
	[Register ("com/velrara/android/personalization/AbstractAction", DoNotGenerateAcw=true)]
	public abstract partial class AbstractAction : global::Java.Lang.Object {
		/// <summary>
		/// DoNotGenerateAcw on this abstract type means no Java callable wrapper is generated for
		/// it; the Java class of that name is used as it is.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/personalization/AbstractAction", typeof (AbstractAction));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected AbstractAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/velrara/android/personalization/AbstractAction", DoNotGenerateAcw=true)]
	internal partial class AbstractActionInvoker : AbstractAction {
		/// <summary>
		/// C# cannot create an abstract class, so this concrete subclass, registered under the same
		/// Java name, is what the runtime uses to wrap a Java AbstractAction. It adds no
		/// JniPeerMembers override, so it uses AbstractAction's member table.
		/// </summary>
		public AbstractActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/velrara/android/personalization/AbstractPersonalizationCallback", DoNotGenerateAcw=true)]
	public abstract partial class AbstractPersonalizationCallback : global::Java.Lang.Object {
		/// <summary>
		/// Member table for AbstractPersonalizationCallback, used by it and by its invoker below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/personalization/AbstractPersonalizationCallback", typeof (AbstractPersonalizationCallback));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// This parameterless constructor lets C# code derive from the callback and create
		/// instances. The (IntPtr, JniHandleOwnership) constructor below is the one used to wrap
		/// objects that come from Java.
		/// </summary>
		protected AbstractPersonalizationCallback () { }
		protected AbstractPersonalizationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/velrara/android/personalization/AbstractPersonalizationCallback", DoNotGenerateAcw=true)]
	internal partial class AbstractPersonalizationCallbackInvoker : AbstractPersonalizationCallback {
		/// <summary>
		/// Concrete wrapper the runtime uses for Java callback instances that have no managed
		/// subclass.
		/// </summary>
		public AbstractPersonalizationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/velrara/android/personalization/ContentPlacement", DoNotGenerateAcw=true)]
	public partial class ContentPlacement : global::Java.Lang.Object {
		/// <summary>
		/// Peer plumbing for ContentPlacement, with a member table keyed by its
		/// personalization-package JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/personalization/ContentPlacement", typeof (ContentPlacement));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected ContentPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/velrara/android/personalization/Attribute", DoNotGenerateAcw=true)]
	public partial class Attribute : global::Java.Lang.Object {
		/// <summary>
		/// The Java class name is Attribute, so inside this namespace the simple name refers to
		/// this peer and not to System.Attribute. Code here that means the .NET type must qualify
		/// it in full.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/personalization/Attribute", typeof (Attribute));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Attribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Velrara.Commons.Privacy
{
	[Register ("com/velrara/commons/privacy/ConsentType", DoNotGenerateAcw=true)]
	public sealed partial class ConsentType : global::Java.Lang.Enum {
		/// <summary>
		/// Peer of a Java enum. The class is sealed and its constructor is internal, so its values
		/// can only be wrapped from constants that Java hands over, not created in C#.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/commons/privacy/ConsentType", typeof (ConsentType));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal ConsentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Velrara.Util
{
	[Register ("com/velrara/util/ExternalName", "", "Com.Velrara.Util.IExternalNameInvoker")]
	public partial interface IExternalName : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Exposes the Java getter getName() as a read-only C# property. The Register attribute
		/// sits on the get accessor because the accessor is the method Java binds to.
		/// </summary>
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Velrara.Util.IExternalNameInvoker")]
			get;
		}
	}

	[Register ("com/velrara/util/ExternalName", DoNotGenerateAcw=true)]
	internal partial class IExternalNameInvoker : global::Java.Lang.Object, IExternalName {
		/// <summary>
		/// The invoker's member table is keyed to typeof(IExternalNameInvoker), the concrete type
		/// that stands in for any Java object implementing ExternalName.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/util/ExternalName", typeof (IExternalNameInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps a Java object that implements ExternalName, so that the interface members can be
		/// called on it from C#.
		/// </summary>
		public IExternalNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe string Name {
			get {
				// The call is made as an abstract method, so it dispatches to whatever Java class
				// implements getName, and null is passed because the method has no arguments.
				// JNIEnv.GetString turns the returned local reference into a C# string, and
				// TransferLocalRef makes it delete that reference afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Org.Xnap.Commons.I18n
{
	[Register ("org/xnap/commons/i18n/LocaleChangeListener", "", "Org.Xnap.Commons.I18n.ILocaleChangeListenerInvoker")]
	public partial interface ILocaleChangeListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Maps localeChanged, which takes a LocaleChangeEvent and returns void, to LocaleChanged.
		/// The handler named here connects Java calls to a managed class that implements the
		/// listener.
		/// </summary>
		[Register ("localeChanged", "(Lorg/xnap/commons/i18n/LocaleChangeEvent;)V", "GetLocaleChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_Handler:Org.Xnap.Commons.I18n.ILocaleChangeListenerInvoker")]
		void LocaleChanged (global::Org.Xnap.Commons.I18n.LocaleChangeEvent p0);
	}
}
