/*
 * Wraps a two-constant Java enum as a managed peer class, reading each constant through the shared
 * _members table. Unlike the other enum wrappers here, its instances also carry a byte that Value
 * reads from Java. ValueOf and Values forward to Java's static enum methods and return wrappers
 * that own the local references they receive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	public partial class Device
	{
		[Register ("com/spirometry/spirobanksmartsdk/Device$TurbineType", DoNotGenerateAcw = true)]
		public sealed class TurbineType : Java.Lang.Enum
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Device$TurbineType", typeof (TurbineType));

			[Register ("disposable")]
			public static TurbineType Disposable {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("disposable.Lcom/spirometry/spirobanksmartsdk/Device$TurbineType;");
					return GetObject<TurbineType> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("reusable")]
			public static TurbineType Reusable {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("reusable.Lcom/spirometry/spirobanksmartsdk/Device$TurbineType;");
					return GetObject<TurbineType> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal TurbineType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Java's byte is signed, so it surfaces as sbyte in the range -128 to 127. The bits
			/// 0xC8 read back as -56, not 200.
			/// </summary>
			public unsafe sbyte Value {
				[Register ("getValue", "()B", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractSByteMethod ("getValue.()B", this, null);
				}
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/Device$TurbineType;", "")]
			public static unsafe TurbineType ValueOf (string p0)
			{
				// The Java copy of the name is deleted in finally, even if valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					// The Java constant names are lower case, so ValueOf("reusable") resolves
					// while "Reusable" throws.
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/Device$TurbineType;", args);
					return GetObject<TurbineType> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/spirometry/spirobanksmartsdk/Device$TurbineType;", "")]
			public static unsafe TurbineType[] Values ()
			{
				// Returns the constants in Java declaration order, as a new managed array on each
				// call.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/spirometry/spirobanksmartsdk/Device$TurbineType;", null);
				return (TurbineType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TurbineType));
			}
		}
	}
}
