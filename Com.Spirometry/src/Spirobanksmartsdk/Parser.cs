/*
 * Lets managed code pass a device and a raw byte buffer to the Java Parser's static parseData
 * method. The bytes are copied into a Java array for the call and copied back afterwards, so any
 * change the Java side makes to them appears in the caller's buffer. Construction and class
 * plumbing use the same peer pattern as Parameter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parser']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmartsdk/Parser", DoNotGenerateAcw = true)]
	public class Parser : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Parser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parser']/constructor[@name='Parser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Parser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java object is already attached, for example when the peer is created from
			// Java, no second instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parser']/method[@name='parseData' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device'] and parameter[2][@type='byte[]']]"
		[Register ("parseData", "(Lcom/spirometry/spirobanksmartsdk/Device;[B)V", "")]
		public static unsafe void ParseData (global::Com.Spirometry.Spirobanksmartsdk.Device p0, byte[] p1)
		{
			const string __id = "parseData.(Lcom/spirometry/spirobanksmartsdk/Device;[B)V";
			// NewArray copies p1 into a new Java byte array, held as a local reference until the
			// finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null device is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The copy-back and release run even if parseData throws. For example, a 20-byte
				// buffer is copied in, and the same 20 bytes, possibly changed, are copied back
				// into p1.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p0 and p1 reachable until the Java call has returned, so p0's handle is
				// not released by collection while the call is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Parser", typeof (Parser));
	}
}
