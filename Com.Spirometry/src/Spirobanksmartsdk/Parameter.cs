/*
 * Exposes a Java parameter record to managed code as properties: an integer code, a measure unit,
 * a float measured value, a name and a trial type code. Each accessor calls the Java getter or
 * setter virtually through the static _members table, keyed by method name plus JNI signature, and
 * converts strings to and from Java strings. The static n_ methods carry calls the other way, from
 * Java into the managed properties. The Get...Handler methods build their delegates once on
 * demand, and the Register attributes name them. The trial type code is read as an int but written
 * only through a method that takes a signed byte.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmartsdk/Parameter", DoNotGenerateAcw = true)]
	public class Parameter : global::Java.Lang.Object {
		/// <summary>
		/// Class handle of the Java Parameter class, taken from _members. It hides the base member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the declared Java class, shared by every instance, rather than a per-object
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the given reference is adopted.
		/// </summary>
		protected Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/constructor[@name='Parameter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Parameter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating another would leave two Java objects for one managed one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance runs the Java ()V constructor and passes the runtime type,
				// which may be a managed subclass. SetHandle adopts the returned local reference,
				// and FinishCreateInstance runs only once the handle is in place.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate returned by GetGetCODEHandler, the handler named in the CODE getter's
		/// Register attribute.
		/// </summary>
		static Delegate cb_getCODE;
#pragma warning disable 0169
		static Delegate GetGetCODEHandler ()
		{
			if (cb_getCODE == null)
				cb_getCODE = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCODE);
			return cb_getCODE;
		}

		/// <summary>
		/// Entered from Java. It reads the virtual CODE property, so an override in a managed
		/// subclass supplies the value Java sees.
		/// </summary>
		static int n_GetCODE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CODE;
		}
#pragma warning restore 0169

		static Delegate cb_setCODE_I;
#pragma warning disable 0169
		static Delegate GetSetCODE_IHandler ()
		{
			if (cb_setCODE_I == null)
				cb_setCODE_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCODE_I);
			return cb_setCODE_I;
		}

		/// <summary>
		/// Java's int maps directly to the managed int, so p0 is assigned without conversion.
		/// </summary>
		static void n_SetCODE_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CODE = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int CODE {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/method[@name='getCODE' and count(parameter)=0]"
			[Register ("getCODE", "()I", "GetGetCODEHandler")]
			get {
				const string __id = "getCODE.()I";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
			[Register ("setCODE", "(I)V", "GetSetCODE_IHandler")]
			set {
				const string __id = "setCODE.(I)V";
				try {
					// A one-element argument array on the stack; setCODE.(I)V takes exactly one
					// int.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getMeasureUnit;
#pragma warning disable 0169
		static Delegate GetGetMeasureUnitHandler ()
		{
			if (cb_getMeasureUnit == null)
				cb_getMeasureUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeasureUnit);
			return cb_getMeasureUnit;
		}

		/// <summary>
		/// Returns a new Java string built from the managed value, which the JNI caller receives as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetMeasureUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MeasureUnit);
		}
#pragma warning restore 0169

		static Delegate cb_setMeasureUnit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMeasureUnit_Ljava_lang_String_Handler ()
		{
			if (cb_setMeasureUnit_Ljava_lang_String_ == null)
				cb_setMeasureUnit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMeasureUnit_Ljava_lang_String_);
			return cb_setMeasureUnit_Ljava_lang_String_;
		}

		static void n_SetMeasureUnit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alive.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MeasureUnit = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string MeasureUnit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/method[@name='getMeasureUnit' and count(parameter)=0]"
			[Register ("getMeasureUnit", "()Ljava/lang/String;", "GetGetMeasureUnitHandler")]
			get {
				const string __id = "getMeasureUnit.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying. Repeated reads then do not accumulate local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setMeasureUnit", "(Ljava/lang/String;)V", "GetSetMeasureUnit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMeasureUnit.(Ljava/lang/String;)V";
				// NewString creates a local reference that this setter owns. The finally block
				// deletes it even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getMeasuredValue;
#pragma warning disable 0169
		static Delegate GetGetMeasuredValueHandler ()
		{
			if (cb_getMeasuredValue == null)
				cb_getMeasuredValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMeasuredValue);
			return cb_getMeasuredValue;
		}

		/// <summary>
		/// Reads the virtual MeasuredValue property for Java; a managed override supplies the
		/// value.
		/// </summary>
		static float n_GetMeasuredValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredValue;
		}
#pragma warning restore 0169

		static Delegate cb_setMeasuredValue_F;
#pragma warning disable 0169
		static Delegate GetSetMeasuredValue_FHandler ()
		{
			if (cb_setMeasuredValue_F == null)
				cb_setMeasuredValue_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMeasuredValue_F);
			return cb_setMeasuredValue_F;
		}

		static void n_SetMeasuredValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MeasuredValue = p0;
		}
#pragma warning restore 0169

		public virtual unsafe float MeasuredValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/method[@name='getMeasuredValue' and count(parameter)=0]"
			[Register ("getMeasuredValue", "()F", "GetGetMeasuredValueHandler")]
			get {
				const string __id = "getMeasuredValue.()F";
				try {
				// Java float (F) and the managed float are the same 32-bit type, so the result is
				// returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
			[Register ("setMeasuredValue", "(F)V", "GetSetMeasuredValue_FHandler")]
			set {
				const string __id = "setMeasuredValue.(F)V";
				try {
					// The float value goes into the argument slot as it is; setMeasuredValue.(F)V
					// takes one float.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getParameterName;
#pragma warning disable 0169
		static Delegate GetGetParameterNameHandler ()
		{
			if (cb_getParameterName == null)
				cb_getParameterName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParameterName);
			return cb_getParameterName;
		}

		/// <summary>
		/// Same conversion as MeasureUnit: the managed string becomes a new Java string for the
		/// return.
		/// </summary>
		static IntPtr n_GetParameterName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParameterName);
		}
#pragma warning restore 0169

		static Delegate cb_setParameterName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetParameterName_Ljava_lang_String_Handler ()
		{
			if (cb_setParameterName_Ljava_lang_String_ == null)
				cb_setParameterName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParameterName_Ljava_lang_String_);
			return cb_setParameterName_Ljava_lang_String_;
		}

		static void n_SetParameterName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ParameterName = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string ParameterName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/method[@name='getParameterName' and count(parameter)=0]"
			[Register ("getParameterName", "()Ljava/lang/String;", "GetGetParameterNameHandler")]
			get {
				const string __id = "getParameterName.()Ljava/lang/String;";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is freed by GetString after the copy, as in
				// MeasureUnit.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setParameterName", "(Ljava/lang/String;)V", "GetSetParameterName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setParameterName.(Ljava/lang/String;)V";
				// The local string reference is released in finally, as in the MeasureUnit setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTrialTypeCode;
#pragma warning disable 0169
		static Delegate GetGetTrialTypeCodeHandler ()
		{
			if (cb_getTrialTypeCode == null)
				cb_getTrialTypeCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTrialTypeCode);
			return cb_getTrialTypeCode;
		}

		static int n_GetTrialTypeCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrialTypeCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only as a property: the Java getter returns int (I), while writing goes through
		/// SetTrialTypeCode with a byte (B), so no property setter exists.
		/// </summary>
		public virtual unsafe int TrialTypeCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/method[@name='getTrialTypeCode' and count(parameter)=0]"
			[Register ("getTrialTypeCode", "()I", "GetGetTrialTypeCodeHandler")]
			get {
				const string __id = "getTrialTypeCode.()I";
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		/// <summary>
		/// Handler for the byte setter. _JniMarshal_PPB_V delivers Java's signed byte as an sbyte.
		/// </summary>
		static Delegate cb_setTrialTypeCode_B;
#pragma warning disable 0169
		static Delegate GetSetTrialTypeCode_BHandler ()
		{
			if (cb_setTrialTypeCode_B == null)
				cb_setTrialTypeCode_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetTrialTypeCode_B);
			return cb_setTrialTypeCode_B;
		}

		/// <summary>
		/// The Java byte arrives as an sbyte with the same bits. For example, (byte)200 on the Java
		/// side is -56 here.
		/// </summary>
		static void n_SetTrialTypeCode_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTrialTypeCode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Parameter']/method[@name='setTrialTypeCode' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("setTrialTypeCode", "(B)V", "GetSetTrialTypeCode_BHandler")]
		public virtual unsafe void SetTrialTypeCode (sbyte p0)
		{
			// Accepts only -128 to 127. An int read from TrialTypeCode must be narrowed, for
			// example (sbyte)5, before it is written back.
			const string __id = "setTrialTypeCode.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Peer-member table for the Java Parameter class. Every accessor resolves its method IDs
		/// through it by the __id keys above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Parameter", typeof (Parameter));
	}
}
