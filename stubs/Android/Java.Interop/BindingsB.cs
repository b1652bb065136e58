// Stand-in for the Xamarin.Android runtime / Android (not served here): the java.util.concurrent
// futures and java.security types the Mag bindings (043, 044) pass around. Peers of their Java
// classes in the generator's shape; with no JVM behind them, Java calls return defaults.
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent
{
	/// <summary>java.util.concurrent.Future: a result that is ready now or later.</summary>
	[Register ("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
	public partial interface IFuture : IJavaObject, IJavaPeerable
	{
		bool IsDone {
			[Register ("isDone", "()Z", "GetIsDoneHandler:Java.Util.Concurrent.IFutureInvoker")]
			get;
		}

		/// <summary>Waits for the result and returns it.</summary>
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Java.Util.Concurrent.IFutureInvoker")]
		Java.Lang.Object Get ();
	}

	[Register ("java/util/concurrent/Future", DoNotGenerateAcw = true)]
	internal partial class IFutureInvoker : Java.Lang.Object, IFuture
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/Future", typeof (IFutureInvoker), true);

		public IFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;

		public unsafe bool IsDone => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isDone.()Z", this, null);

		public unsafe Java.Lang.Object Get ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.()Ljava/lang/Object;", this, null);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>java.util.concurrent.CompletableFuture, what the Mag Java wrapper hands back.</summary>
	[Register ("java/util/concurrent/CompletableFuture", DoNotGenerateAcw = true)]
	public partial class CompletableFuture : Java.Lang.Object, IFuture
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/CompletableFuture", typeof (CompletableFuture));

		protected CompletableFuture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		public virtual unsafe bool IsDone {
			[Register ("isDone", "()Z", "GetIsDoneHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDone.()Z", this, null); }
		}

		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler")]
		public virtual unsafe Java.Lang.Object Get ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Ljava/lang/Object;", this, null);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>Awaitable access to a Java future, as Xamarin.Android adds it.</summary>
	public static partial class IFutureExtensions
	{
		/// <summary>Waits for the future on a pool thread, so the caller's thread is not blocked.</summary>
		public static Task<Java.Lang.Object> GetAsync (this IFuture future)
		{
			if (future == null)
				throw new ArgumentNullException (nameof (future));
			return Task.Run (() => future.Get ());
		}
	}
}

namespace Java.Security
{
	/// <summary>java.security.PrivateKey (the client certificate's key).</summary>
	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public partial interface IPrivateKey : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/security/PrivateKey", DoNotGenerateAcw = true)]
	internal partial class IPrivateKeyInvoker : Java.Lang.Object, IPrivateKey
	{
		public IPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Security.Cert
{
	/// <summary>java.security.cert.Certificate (an entry of the client certificate chain).</summary>
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract partial class Certificate : Java.Lang.Object
	{
		protected Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	internal partial class CertificateInvoker : Certificate
	{
		public CertificateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
