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

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JniHandleTable.NewHandle ());
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (bool);
			}

			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (sbyte);
			}

			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (char);
			}

			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (short);
			}

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (int);
			}

			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (long);
			}

			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (float);
			}

			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (double);
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (JniObjectReference);
			}

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (bool);
			}

			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (sbyte);
			}

			public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (char);
			}

			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (short);
			}

			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (int);
			}

			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (long);
			}

			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (float);
			}

			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (double);
			}

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (JniObjectReference);
			}

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (bool);
			}

			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (sbyte);
			}

			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (char);
			}

			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (short);
			}

			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (int);
			}

			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (long);
			}

			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (float);
			}

			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return default (double);
			}

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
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

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
			}

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return default (bool);
			}

			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return default (sbyte);
			}

			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return default (char);
			}

			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters)
			{
				return default (short);
			}

			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
			{
				return default (int);
			}

			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters)
			{
				return default (long);
			}

			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return default (float);
			}

			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return default (double);
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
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
