/*
 * Exposes a Java class to managed code through JNI. The constructor creates the Java peer, and
 * each public method packs its arguments into JNI argument values and calls the Java virtual
 * method with the same signature, returning its double. Calls can also come from Java. Each
 * Get…Handler builds and caches a delegate that serves as the native implementation. The matching
 * n_ callback wraps the raw handles as managed objects and calls the virtual method, so a managed
 * override is what Java reaches. The _members field holds the JNI class lookup that all members
 * share.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Android.Content;
using Android.Views;
using Android.Widget;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues {
	[Register ("com/spirometry/spirobanksmart/mirPredictedValues/ATSEthnicCorrection", DoNotGenerateAcw=true)]
	public class ATSEthnicCorrection : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds the Java class name to this managed type. class_ref, ThresholdClass and every
		/// method invocation read their JNI class handle from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/ATSEthnicCorrection", typeof (ATSEthnicCorrection));

		/// <summary>
		/// Delegate caches, one per Java-callable method, filled on the first request to the
		/// matching handler and then reused.
		/// </summary>
		static Delegate cb_ethniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_;
		static Delegate cb_ethniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_;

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
		/// Wraps an already existing Java object. The transfer value decides whether this wrapper
		/// takes over the JNI reference it is given.
		/// </summary>
		protected ATSEthnicCorrection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ATSEthnicCorrection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer is already bound to this object, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two steps. The start step yields a local reference, which
			// SetHandle takes ownership of, and the finish step completes construction on the
			// now-bound peer. GetType() is passed so that a subclass is created as its own type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetEthniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_Handler ()
		{
			// The delegate is built only once. Later calls return the cached instance.
			if (cb_ethniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_ == null)
				cb_ethniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_D (n_EthniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_));
			return cb_ethniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_;
		}

		static double n_EthniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the JNI call, so these
			// wrappers do not release them.
			var __this = global::Java.Lang.Object.GetObject<ATSEthnicCorrection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass override runs in place of the Java
			// implementation.
			return __this.EthniGroupCorrection (p0, p1);
		}

		[Register ("ethniGroupCorrection", "(Lcom/spirometry/spirobanksmartsdk/SpiroParameter;Lcom/spirometry/spirobanksmartsdk/Patient;)D", "GetEthniGroupCorrection_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Lcom_spirometry_spirobanksmartsdk_Patient_Handler")]
		public virtual unsafe double EthniGroupCorrection (global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p0, global::Com.Spirometry.Spirobanksmartsdk.Patient p1)
		{
			// The id joins the Java method name with its JNI signature. The trailing D marks a
			// double return.
			const string __id = "ethniGroupCorrection.(Lcom/spirometry/spirobanksmartsdk/SpiroParameter;Lcom/spirometry/spirobanksmartsdk/Patient;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
				// These calls keep the argument wrappers, and so their handles, alive until the
				// Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetEthniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_Handler ()
		{
			if (cb_ethniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_ == null)
				cb_ethniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPDL_D (n_EthniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_));
			return cb_ethniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_;
		}

		/// <summary>
		/// p0 arrives as a plain double and needs no unwrapping, unlike the Patient handle.
		/// </summary>
		static double n_EthniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ATSEthnicCorrection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.EthniGroupCorrectionELA (p0, p1);
		}

		[Register ("ethniGroupCorrectionELA", "(DLcom/spirometry/spirobanksmartsdk/Patient;)D", "GetEthniGroupCorrectionELA_DLcom_spirometry_spirobanksmartsdk_Patient_Handler")]
		public virtual unsafe double EthniGroupCorrectionELA (double p0, global::Com.Spirometry.Spirobanksmartsdk.Patient p1)
		{
			const string __id = "ethniGroupCorrectionELA.(DLcom/spirometry/spirobanksmartsdk/Patient;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The double is passed by value straight into the argument slot.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
				// Only p1 is an object wrapper, so it alone needs to be kept alive across the
				// call.
				GC.KeepAlive (p1);
			}
		}
	}
}
