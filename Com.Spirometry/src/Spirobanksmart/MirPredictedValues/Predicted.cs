/*
 * Wraps a Java `Predicted` class so .NET code can call it and override it. Calls into Java go
 * through `_members`. `AllPredictedValuesForAuthor` packs an int and a patient reference,
 * dispatches virtually and converts the returned Java array. The static `GetValue` passes three
 * arguments to a void static method. The reverse path runs from Java through the connector named
 * in the `Register` attribute, then `GetAllPredictedValuesForAuthor..._Handler`, then the cached
 * delegate, then `n_AllPredictedValuesForAuthor...`, and finally the virtual managed method. That
 * lets a managed override answer calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Predicted']"
    [global::Android.Runtime.Register("com/spirometry/spirobanksmart/mirPredictedValues/Predicted", DoNotGenerateAcw=true)]
    public class Predicted : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the JNI class handle through `_members`; `new` hides the inherited member so
        /// this type reports its own Java class.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>Manages the fields, methods and connectors for this type.</summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with `ThresholdType`, identifies the bound Java class and managed type, so the
        /// base class can tell calls on a managed subclass apart from calls on this type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected, so subclasses can also wrap an existing Java reference; `transfer` decides
        /// whether the wrapper takes ownership of it.
        /// </summary>
        protected Predicted (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Predicted']/constructor[@name='Predicted' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Predicted () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this point means a Java object is already bound to this wrapper,
            // so no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

                                    // The handle must be bound before `FinishCreateInstance` runs
                                    // the Java `()V` constructor, and passing `GetType()` lets a
                                    // managed subclass get a matching Java type.
                                    var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                        SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Holds the delegate for calls coming from Java; it stays null until the handler is first
        /// requested and is reused after that.
        /// </summary>
        static Delegate? cb_allPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and returns the cached one on later calls. The cast to
        /// `_JniMarshal_PPIL_L` fixes the native shape: environment, receiver, int and object
        /// reference in, object reference out.
        /// </summary>
        static Delegate GetAllPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_Handler ()
        {
            if (cb_allPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_ == null)
                cb_allPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_AllPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_);
            return cb_allPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_;
        }

        /// <summary>
        /// Entry point for Java: it looks up the managed peer of the receiver and wraps the patient
        /// without taking ownership, because the Java caller owns those references. It then calls
        /// the virtual method, so a subclass override runs, and turns the managed result into a new
        /// Java array handle for the caller.
        /// </summary>
        static IntPtr n_AllPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Predicted> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.NewArray (__this.AllPredictedValuesForAuthor (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Predicted']/method[@name='allPredictedValuesForAuthor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.Patient']]"
        [Register ("allPredictedValuesForAuthor", "(ILcom/spirometry/spirobanksmartsdk/Patient;)[Ljava/lang/Object;", "GetAllPredictedValuesForAuthor_ILcom_spirometry_spirobanksmartsdk_Patient_Handler")]
        public virtual unsafe global::Java.Lang.Object?[]? AllPredictedValuesForAuthor (int p0, global::Com.Spirometry.Spirobanksmartsdk.Patient? p1)
        {
            // Method name plus JNI signature: an int and a `Patient` in, an `Object` array out.
            const string __id = "allPredictedValuesForAuthor.(ILcom/spirometry/spirobanksmartsdk/Patient;)[Ljava/lang/Object;";
            try {
                // Two argument slots on the stack, so a call makes no heap allocation for its
                // arguments.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // A null patient is sent to Java as a null reference.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Virtual dispatch, so a Java-side override of the method is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // `TransferLocalRef` hands ownership of the returned local reference to the
                // conversion, so it is released once the managed array is built.
                return (global::Java.Lang.Object?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
            } finally {
                // Keeps the patient wrapper reachable until the Java call returns, so its handle
                // is not released by a collection mid-call.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Predicted']/method[@name='getValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[3][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
        [Register ("getValue", "(ILcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "")]
        public static unsafe void GetValue (int p0, global::Com.Spirometry.Spirobanksmartsdk.Patient p1, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p2)
        {
            // Same three-argument signature as the interface method, plus a leading int; the
            // method returns void.
            const string __id = "getValue.(ILcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
            try {
                // Three stack slots; each null reference argument is passed as a null Java
                // reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Static invocation, so no receiver handle is passed, only the argument slots.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Both wrapper arguments are kept alive until the Java call has returned.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Built once on first use of the type and shared by every call and property above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/Predicted", typeof (Predicted));
    }
}
