/*
 * Wraps a Java enum of four constants that report the state of a software update, and Device's
 * progress hook receives one of them as its status argument. Each static property fetches its
 * constant through the shared _members table and wraps the local reference it gets. ValueOf and
 * Values forward to the Java enum's static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	public partial class Device
	{
		[Register ("com/spirometry/spirobanksmartsdk/Device$UpdateStatus", DoNotGenerateAcw = true)]
		public sealed class UpdateStatus : Java.Lang.Enum
		{
			/// <summary>
			/// All field and method lookups for this enum go through this one cached table, keyed
			/// by name-plus-signature strings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Device$UpdateStatus", typeof (UpdateStatus));

			[Register ("UpdateComplete")]
			public static UpdateStatus UpdateComplete {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("UpdateComplete.Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;");
					return GetObject<UpdateStatus> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("UpdateError")]
			public static UpdateStatus UpdateError {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("UpdateError.Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;");
					return GetObject<UpdateStatus> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("UpdateInProgress")]
			public static UpdateStatus UpdateInProgress {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("UpdateInProgress.Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;");
					return GetObject<UpdateStatus> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java name ends in upper-case OFF, so ValueOf needs "UpdateOFF" exactly;
			/// "UpdateOff" throws.
			/// </summary>
			[Register ("UpdateOFF")]
			public static UpdateStatus UpdateOFF {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("UpdateOFF.Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;");
					return GetObject<UpdateStatus> (value.Handle, JniHandleOwnership.TransferLocalRef);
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

			/// <summary>
			/// Used by the runtime when a Java UpdateStatus crosses into managed code, for example
			/// as the status argument of Device's progress hook.
			/// </summary>
			internal UpdateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;", "")]
			public static unsafe UpdateStatus ValueOf (string p0)
			{
				// The managed name is copied to a new Java string, and finally deletes that local
				// reference whether valueOf returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;", args);
					return GetObject<UpdateStatus> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;", "")]
			public static unsafe UpdateStatus[] Values ()
			{
				// The elements of the Java array are wrapped into a new managed array, and
				// GetArray releases the array's local reference.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;", null);
				return (UpdateStatus[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (UpdateStatus));
			}
		}
	}
}
