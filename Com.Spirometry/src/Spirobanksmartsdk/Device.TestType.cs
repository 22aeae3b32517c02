/*
 * Wraps a two-constant Java enum as a managed peer class. The static properties read each constant
 * from the Java class through the shared _members table. ValueOf and Values forward to the Java
 * enum's static lookup methods. Every result arrives as a JNI local reference that the wrapper
 * takes over with TransferLocalRef, so none is deleted here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	public partial class Device
	{
		[Register ("com/spirometry/spirobanksmartsdk/Device$TestType", DoNotGenerateAcw = true)]
		public sealed class TestType : Java.Lang.Enum
		{
			/// <summary>
			/// Holds the Java class and the cached field and method IDs for every member below. The
			/// class path must match the Java type exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Device$TestType", typeof (TestType));

			[Register ("Fvc")]
			public static TestType Fvc {
				get {
					// The lookup key is the field name plus its JNI type descriptor, and a
					// mismatch fails only at run time.
					JniObjectReference value = _members.StaticFields.GetObjectValue ("Fvc.Lcom/spirometry/spirobanksmartsdk/Device$TestType;");
					return GetObject<TestType> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PefFev1")]
			public static TestType PefFev1 {
				get {
					JniObjectReference value = _members.StaticFields.GetObjectValue ("PefFev1.Lcom/spirometry/spirobanksmartsdk/Device$TestType;");
					return GetObject<TestType> (value.Handle, JniHandleOwnership.TransferLocalRef);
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

			internal TestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/Device$TestType;", "")]
			public static unsafe TestType ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					// Java's enum valueOf is case-sensitive and throws for an unknown name:
					// "PefFev1" resolves, while "peffev1" does not.
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/Device$TestType;", args);
					return GetObject<TestType> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/spirometry/spirobanksmartsdk/Device$TestType;", "")]
			public static unsafe TestType[] Values ()
			{
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/spirometry/spirobanksmartsdk/Device$TestType;", null);
				return (TestType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TestType));
			}
		}
	}
}
