// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here:
// JniPeerMembers, the per-class entry point the generated bindings call for constructors,
// methods and fields. Constructors get a fresh handle, method calls return defaults (there is
// no Java code to run), fields keep what was written to them. Nothing here throws on its own.
namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal static IntPtr OwnerOf (IJavaPeerable self)
		{
			return self == null ? IntPtr.Zero : self.PeerReference.Handle;
		}

		// Object fields keep their own handle: the caller frees the one it passed in.
		internal static object Keep (JniObjectReference value)
		{
			return JniHandleTable.Duplicate (value.Handle);
		}

		internal static JniObjectReference Give (object stored)
		{
			return stored is IntPtr h ? new JniObjectReference (JniHandleTable.Duplicate (h)) : default (JniObjectReference);
		}

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// No Java constructor runs here: each call only hands out a fresh handle from
			/// JniHandleTable, and FinishCreateInstance does nothing, so the constructor arguments
			/// are dropped.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValues parameters)
			{
				return new JniObjectReference (JniHandleTable.NewHandle ());
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValues parameters)
			{
			}

			/// <summary>
			/// Unlike the real runtime, no Java method is called: every virtual, nonvirtual and
			/// abstract invoke below ignores its arguments and returns the type's default (false, 0
			/// or a null reference).
			/// </summary>
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
			}

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (bool);
			}

			public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (sbyte);
			}

			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (char);
			}

			public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (short);
			}

			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (int);
			}

			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (long);
			}

			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (float);
			}

			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (double);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (JniObjectReference);
			}

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
			}

			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (bool);
			}

			public sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (sbyte);
			}

			public char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (char);
			}

			public short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (short);
			}

			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (int);
			}

			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (long);
			}

			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (float);
			}

			public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (double);
			}

			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (JniObjectReference);
			}

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
			}

			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (bool);
			}

			public sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (sbyte);
			}

			public char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (char);
			}

			public short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (short);
			}

			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (int);
			}

			public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (long);
			}

			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (float);
			}

			public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (double);
			}

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				return default (JniObjectReference);
			}

		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Static invokes likewise run nothing and return the default, so a bound static getter
			/// reads 0, false or null.
			/// </summary>
			public void InvokeVoidMethod (string encodedMember, JniArgumentValues parameters)
			{
			}

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValues parameters)
			{
				return default (bool);
			}

			public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValues parameters)
			{
				return default (sbyte);
			}

			public char InvokeCharMethod (string encodedMember, JniArgumentValues parameters)
			{
				return default (char);
			}

			public short InvokeInt16Method (string encodedMember, JniArgumentValues parameters)
			{
				return default (short);
			}

			public int InvokeInt32Method (string encodedMember, JniArgumentValues parameters)
			{
				return default (int);
			}

			public long InvokeInt64Method (string encodedMember, JniArgumentValues parameters)
			{
				return default (long);
			}

			public float InvokeSingleMethod (string encodedMember, JniArgumentValues parameters)
			{
				return default (float);
			}

			public double InvokeDoubleMethod (string encodedMember, JniArgumentValues parameters)
			{
				return default (double);
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValues parameters)
			{
				return default (JniObjectReference);
			}

		}

		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Instance fields are not backed by a Java object: a read gets only what a SetValue
			/// stored under the same encodedMember for the same owner handle, else a null
			/// reference.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.TryGetField (OwnerOf (self), encodedMember, out var v) ? Give (v) : default (JniObjectReference);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, Keep (value));
			}

			public void SetValue (string encodedMember, IJavaPeerable self, IJavaPeerable value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value == null ? IntPtr.Zero : value.PeerReference.Handle);
			}

			/// <summary>
			/// An unwritten primitive field reads as 0 or false here, and so does one written with
			/// another type, since GetField matches the stored boxed type exactly: an int stored
			/// and then read through GetInt64Value gives 0.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<bool> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, bool value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<sbyte> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public char GetCharValue (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<char> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, char value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public short GetInt16Value (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<short> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, short value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public int GetInt32Value (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<int> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public long GetInt64Value (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<long> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, long value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public float GetSingleValue (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<float> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, float value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

			public double GetDoubleValue (string encodedMember, IJavaPeerable self)
			{
				return JniHandleTable.GetField<double> (OwnerOf (self), encodedMember);
			}

			public void SetValue (string encodedMember, IJavaPeerable self, double value)
			{
				JniHandleTable.SetField (OwnerOf (self), encodedMember, value);
			}

		}

		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			IntPtr Owner => members.JniPeerType.PeerReference.Handle;

			/// <summary>
			/// A static object field nobody wrote (a Java enum constant, a companion, a CREATOR)
			/// gets one stable handle, so every read yields the same peer.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember)
			{
				if (JniHandleTable.TryGetField (Owner, encodedMember, out var v))
					return Give (v);
				// The type signature follows the first dot, e.g.
				// CREATOR.Landroid/os/Parcelable$Creator; gives Landroid/os/Parcelable$Creator;,
				// which names a class and so gets a handle; String, array and primitive fields
				// read as a null reference here, where Java returns the field's value.
				int dot = encodedMember == null ? -1 : encodedMember.IndexOf ('.');
				string sig = dot < 0 ? "" : encodedMember.Substring (dot + 1);
				if (sig.StartsWith ("L") && sig != "Ljava/lang/String;")
					return new JniObjectReference (JniHandleTable.Named (members.JniPeerTypeName + "::" + encodedMember));
				return default (JniObjectReference);
			}

			public void SetValue (string encodedMember, JniObjectReference value)
			{
				JniHandleTable.SetField (Owner, encodedMember, Keep (value));
			}

			public void SetValue (string encodedMember, IJavaPeerable value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value == null ? IntPtr.Zero : value.PeerReference.Handle);
			}

			public bool GetBooleanValue (string encodedMember)
			{
				return JniHandleTable.GetField<bool> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, bool value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			public sbyte GetSByteValue (string encodedMember)
			{
				return JniHandleTable.GetField<sbyte> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, sbyte value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			public char GetCharValue (string encodedMember)
			{
				return JniHandleTable.GetField<char> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, char value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			public short GetInt16Value (string encodedMember)
			{
				return JniHandleTable.GetField<short> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, short value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			/// <summary>
			/// Static constants are not read from Java: a primitive static field nobody set reads
			/// as 0 or false, whatever value the Java class gives it.
			/// </summary>
			public int GetInt32Value (string encodedMember)
			{
				return JniHandleTable.GetField<int> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, int value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			public long GetInt64Value (string encodedMember)
			{
				return JniHandleTable.GetField<long> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, long value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			public float GetSingleValue (string encodedMember)
			{
				return JniHandleTable.GetField<float> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, float value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

			public double GetDoubleValue (string encodedMember)
			{
				return JniHandleTable.GetField<double> (Owner, encodedMember);
			}

			public void SetValue (string encodedMember, double value)
			{
				JniHandleTable.SetField (Owner, encodedMember, value);
			}

		}
	}
}
