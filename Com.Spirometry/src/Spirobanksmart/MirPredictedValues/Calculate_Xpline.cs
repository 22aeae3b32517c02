/*
 * Exposes a Java class to C# as a managed peer: each instance holds a handle to a Java object, and
 * each of its three double-returning methods sends a Patient and a SpiroParameter across JNI to
 * the Java method of the same name. All JNI lookups go through one static member table shared by
 * every instance, so class and method resolution is cached per type. Calls run both ways. Managed
 * callers reach Java through the public virtual methods. Java reaches managed overrides through
 * the static callback methods, which the runtime finds by the handler names in the Register
 * attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Calculate_Xpline']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmart/mirPredictedValues/Calculate_Xpline", DoNotGenerateAcw=true)]
	public class Calculate_Xpline : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference for the Java type name and caches method IDs by the
		/// encoded name-and-signature strings used below; the type name must match the Java class
		/// exactly or the first lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/Calculate_Xpline", typeof (Calculate_Xpline));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for, so it can tell an instance of exactly this type from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected Calculate_Xpline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Calculate_Xpline']/constructor[@name='Calculate_Xpline' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Calculate_Xpline () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set only when the Java object was created first and this peer is
			// being attached to it; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object without running its constructor yet; passing GetType()
			// lets a managed subclass get its own Java counterpart class.
			global::Java.Interop.JniObjectReference o = (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null));
			// TransferLocalRef makes this peer own the new local reference, which is replaced by a
			// lasting reference and then released.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor; it follows SetHandle so the peer is already
			// registered if Java constructor code calls back into managed code.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached Java-to-managed callback delegate; null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_calculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CalculateLspline; the runtime calls it when
		/// registering native methods for a managed subclass, and the null check builds the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetCalculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_calculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_calculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_CalculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_calculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides calculateLspline: each raw handle is
		/// mapped to its managed peer with DoNotTransfer, since the references belong to the
		/// calling JNI frame. The virtual call then runs the override, and a null Java argument
		/// arrives as a null managed argument.
		/// </summary>
		static double n_CalculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Calculate_Xpline __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Calculate_Xpline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateLspline (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Calculate_Xpline']/method[@name='calculateLspline' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("calculateLspline", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)D", "GetCalculateLspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe double CalculateLspline (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Either argument may be null; it is sent as a zero handle, which Java receives as
			// null.
			try {
				// Two-slot argument array on the stack, one slot per Java parameter in declaration
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key is the Java method name plus its JNI signature (two object arguments,
				// double return) and must match exactly. If a managed subclass overrides this
				// method and calls base, the call goes non-virtually to the Java implementation,
				// so it does not loop back into the override.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("calculateLspline.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)D", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java call returns; otherwise the
				// collector could finalize them and release their handles while Java still uses
				// them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same lazy callback cache as for calculateLspline, here for calculateMspline.
		/// </summary>
		static Delegate cb_calculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of CalculateMspline; builds the delegate on
		/// first request only.
		/// </summary>
		static Delegate GetCalculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_calculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_calculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_CalculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_calculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java entry point for a managed override of calculateMspline; handles are mapped to peers
		/// without taking ownership, as in the Lspline callback.
		/// </summary>
		static double n_CalculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Calculate_Xpline __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Calculate_Xpline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateMspline (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Calculate_Xpline']/method[@name='calculateMspline' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("calculateMspline", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)D", "GetCalculateMspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe double CalculateMspline (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Null arguments are sent as zero handles, so Java receives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature string must match the Java calculateMspline exactly; dispatch is
				// virtual or non-virtual by the runtime type of this, as for CalculateLspline.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("calculateMspline.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)D", this, __args);
			} finally {
				// Keeps the arguments alive across the Java call so their handles stay valid.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazy callback cache for calculateSspline, filled by the handler below.
		/// </summary>
		static Delegate cb_calculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of CalculateSspline; the delegate is built once
		/// and reused.
		/// </summary>
		static Delegate GetCalculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_calculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_calculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_CalculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_calculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java entry point for a managed override of calculateSspline; peers are looked up with
		/// DoNotTransfer because the caller's JNI frame owns the references.
		/// </summary>
		static double n_CalculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Calculate_Xpline __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Calculate_Xpline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateSspline (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Calculate_Xpline']/method[@name='calculateSspline' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("calculateSspline", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)D", "GetCalculateSspline_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe double CalculateSspline (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Null arguments become zero handles, which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The name and signature must match the Java calculateSspline exactly or method
				// lookup fails at call time.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("calculateSspline.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)D", this, __args);
			} finally {
				// Both arguments stay reachable until the Java call has returned, so their handles
				// are not released mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
