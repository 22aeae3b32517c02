/*
 * Lets managed code create and drive instances of an existing Java class by forwarding calls over
 * JNI; it holds no values of its own. Each wrapper method packs its Patient and SpiroParameter
 * arguments into raw handles and invokes the Java method of the same name through the static
 * _members cache, which also resolves the Java class and the singleton1 field. The reverse path
 * runs from Java through a connector that returns a cached delegate, then through a static n_
 * callback into the managed virtual method, so a managed subclass can override any of these
 * methods. The constructor must attach a Java instance before any method or the Singleton1
 * property is used, since every call targets this object's Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Spirometry.Spirobanksmartsdk;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
    /// <summary>
    /// The Register attribute ties this type to the Java class named in the string.
    /// DoNotGenerateAcw = true makes the runtime map it onto that existing Java class instead of
    /// producing a Java wrapper for it, so the Java class must be present in the app at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/spirometry/spirobanksmart/mirPredictedValues/Barcellona_Zapletal", DoNotGenerateAcw = true)]
    public class Barcellona_Zapletal : global::Java.Lang.Object, global::Com.Spirometry.Spirobanksmart.MirPredictedValues.IPredicted
    {
        /// <summary>
        /// Static, so every instance shares it. It resolves the Java class from the JNI name and
        /// caches field and method IDs keyed by the "name.signature" strings used below. This class
        /// name, those keys and the Register attributes must all match the Java class. A mismatch
        /// only shows up when that member is first used, as a lookup failure reported by JNI.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/spirometry/spirobanksmart/mirPredictedValues/Barcellona_Zapletal", typeof(Barcellona_Zapletal));

        /// <summary>
        /// No managed backing field exists, so each get and set goes through JNI and sees whatever
        /// Java code last stored in singleton1.
        /// </summary>
        [Register("singleton1")]
        public global::Com.Spirometry.Spirobanksmart.GlobalAPP Singleton1
        {
            // Each read returns a managed view of the object currently held in the Java field, not
            // a cached copy.
            get
            {
                // The key is the field name, a dot, then its JNI type descriptor. The read yields
                // a local reference, and TransferLocalRef hands that reference to GetObject, which
                // takes ownership and releases it, so repeated reads do not pile up local
                // references. GetObject reuses the managed peer if that Java object already has
                // one.
                return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.GlobalAPP>(_members.InstanceFields.GetObjectValue("singleton1.Lcom/spirometry/spirobanksmart/GlobalAPP;", this).Handle, 
                    JniHandleOwnership.TransferLocalRef);
            }
            // The setter writes the Java field directly; no managed state changes.
            set
            {
                // ToLocalJniHandle creates a new local reference that this setter owns and must
                // delete.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle((IJavaObject) value);
                // The finally block deletes the local reference even when SetValue throws, for
                // example when the field lookup fails.
                try
                {
                    // The Java field keeps its own reference to the object once it is stored, so
                    // the local reference is no longer needed after this call.
                    _members.InstanceFields.SetValue("singleton1.Lcom/spirometry/spirobanksmart/GlobalAPP;", this, new JniObjectReference(intPtr));
                }
                finally
                {
                    // Local references are limited per JNI frame; deleting each one here keeps
                    // many sets in a row from filling that table.
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// Returns the JNI class handle held by _members. The handle is shared and borrowed, so
        /// callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                // Comes from the shared _members, so class_ref and ThresholdClass always report
                // the same Java class for every instance.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member cache, so base-class operations on
        /// this instance use lookups for the bound Java class rather than for java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returns the static cache itself; no per-instance copy is made.
            get { return _members; }
        }

        /// <summary>
        /// The base class compares this class handle with an instance's actual class to tell this
        /// exact type apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // Same handle that class_ref returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass: the type _members was built for, which is
        /// Barcellona_Zapletal.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            // A managed subclass does not change this value, because _members is built with
            // typeof(Barcellona_Zapletal).
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists, for example when
        /// GetObject in the n_ callbacks meets an instance that has no managed peer yet. transfer
        /// says whether the wrapper takes ownership of javaReference. No Java object is created
        /// here. Managed subclasses need a constructor with this signature for that wrapping to
        /// work.
        /// </summary>
        protected Barcellona_Zapletal(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java no-argument constructor "()V". The base call with IntPtr.Zero and
        /// DoNotTransfer leaves the object with no Java instance until the steps below run.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Barcellona_Zapletal() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the object is being created from the Java side and the
            // runtime attached the handle first. Returning here avoids creating a second Java
            // instance for the same managed object.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed rather than typeof(Barcellona_Zapletal), so for a managed
            // subclass the instance is created from the subclass's Java class and its overrides
            // are reachable from Java. For this exact type, the bound Java class is used.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // SetHandle sits between the two calls. It takes ownership of the local reference in
            // __r and links this managed object to the new Java object, so FinishCreateInstance
            // runs on an instance whose Handle is already set.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same "()V" signature. The null argument list matches
            // the constructor taking no parameters.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for the Java eLA callback. It is static so it is built once per
        /// process and stays referenced, which keeps the garbage collector from collecting a
        /// delegate whose function pointer native code still holds.
        /// </summary>
        static Delegate cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// This connector is named in the Register attribute on ELA. The runtime calls it when it
        /// registers native methods for a managed subclass that overrides ELA, and binds the
        /// returned delegate to the Java method.
        /// </summary>
        static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Built lazily on first request. JNINativeWrapper.CreateDelegate wraps the marshal
            // method for the JNI boundary. The cast picks the delegate shape that matches n_ELA:
            // environment pointer, this, two object references, and a void return.
            if (cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            // Later requests return the same delegate, so registration never creates a second one.
            return cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// The entry point Java reaches when eLA is called on an instance whose class was
        /// registered through the connector above. It turns the raw references into managed objects
        /// and calls the virtual ELA.
        /// </summary>
        static void n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because these references belong to the JNI call frame and JNI
            // frees them when the native method returns. For __this, GetObject finds the managed
            // peer already linked to that Java object, so the override of the actual instance
            // runs.
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Patient argument is wrapped, or its existing peer is reused, without taking
            // ownership of native_p0.
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The second argument is resolved the same way, keeping the order Patient then
            // SpiroParameter from the JNI signature.
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // ELA is virtual, so a managed override runs here. Without an override the call
            // reaches ELA below, which forwards to the Java implementation.
            __this.ELA(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps ELA to Java eLA. The signature lists two object parameters, Patient then
        /// SpiroParameter, and V marks the void return. The third string names the connector above,
        /// which is what makes ELA overridable from Java.
        /// </summary>
        [Register("eLA", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void ELA(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            // The try/finally pairs the JNI call with the KeepAlive calls so both arguments stay
            // reachable even if the call throws.
            try
            {
                // Two stack slots, one per parameter, freed when the method returns. Slot order
                // must follow the signature: slot 0 is Patient and slot 1 is SpiroParameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // existing handle is borrowed, not duplicated, so nothing has to be deleted
                // afterwards.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Same rule for the SpiroParameter slot; the two slots are independent, so either
                // argument may be null on its own.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Looks up the ID for "eLA.(...)V" in _members: the Java name comes before the dot
                // and the signature after it. On an instance of a managed subclass the Java method
                // is called non-virtually, so an override that calls base.ELA reaches Java instead
                // of looping back through n_ELA. The void signature means nothing comes back to
                // the caller.
                _members.InstanceMethods.InvokeVirtualVoidMethod("eLA.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Only raw handles sit in __args, and the garbage collector cannot see them.
                // Without this, p0 could be finalized and its handle released while Java is still
                // using it.
                GC.KeepAlive(p0);
                // Same protection for p1, in the same finally block so it holds on every exit
                // path.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Holds the eRV callback delegate, created on first request and kept for the life of the
        /// process, in the same way as the eLA field.
        /// </summary>
        static Delegate cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime looks this connector up by the name written in ERV's Register attribute.
        /// Renaming the method without updating that string breaks native registration for
        /// overrides of eRV.
        /// </summary>
        static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The null check makes creation happen once; later calls skip straight to the return.
            if (cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Static because JNI calls it as a plain function. The target instance arrives as
        /// native__this and is resolved to its managed peer before ERV is invoked.
        /// </summary>
        static void n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolving through the JNI environment pointer finds the managed object already
            // paired with this Java instance.
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually: a managed subclass's ERV override runs here, while the base
            // ERV would send the call back to Java.
            __this.ERV(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// ERV forwards to Java eRV with the same two-object, void signature as ELA. It adds no
        /// checks of its own, so argument handling is left to the Java side.
        /// </summary>
        [Register("eRV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void ERV(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Example: ERV(patient, null) puts patient.Handle in __args[0] and IntPtr.Zero in
                // __args[1], so Java sees a Patient and a null SpiroParameter.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The key "eRV.(...)V" must match the Java method exactly; _members resolves it on
                // first use and reuses the cached ID after that.
                _members.InstanceMethods.InvokeVirtualVoidMethod("eRV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive until the Java call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cache for the eVC callback delegate. Because it is static and never cleared, the same
        /// delegate serves every instance and every managed subclass.
        /// </summary>
        static Delegate cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime requests this delegate through the connector name in EVC's Register
        /// attribute.
        /// </summary>
        static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Wraps n_EVC in a delegate for the native boundary; the cast fixes its parameter list
            // to the four IntPtr values n_EVC takes.
            if (cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Runs when Java calls eVC on an instance whose class registered this callback. It
        /// converts the arguments and passes control to the managed EVC.
        /// </summary>
        static void n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed EVC runs on the peer of the Java object that received the call, so any
            // state in a managed subclass instance is the one that belongs to that object.
            __this.EVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds EVC to Java eVC. Only the Java name and the connector differ from the neighbouring
        /// methods; the parameter list and void return are the same.
        /// </summary>
        [Register("eVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void EVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The Patient handle goes first because the signature lists Patient before
                // SpiroParameter; swapping the slots would pass the objects to the wrong
                // parameters.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Any Java exception thrown by eVC surfaces from this call as a managed exception,
                // and the finally block still runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("eVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Ensures p0 cannot be collected during the Java call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Holds the callback delegate for fEF2575. This is a separate entry from the fEF25 field
        /// below because the Java names differ.
        /// </summary>
        static Delegate cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FEF2575. Its name, including the digits, must match the string in the
        /// Register attribute character for character.
        /// </summary>
        static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The first request stores the delegate; later requests reuse it without another
            // allocation.
            if (cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// The Java-to-managed path for fEF2575: three references in, the managed virtual FEF2575
        /// called, nothing returned.
        /// </summary>
        static void n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls FEF2575 on the resolved peer; an override in a managed subclass takes
            // precedence over the forwarding method below.
            __this.FEF2575(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEF2575 to Java fEF2575, which takes Patient then SpiroParameter and returns void.
        /// </summary>
        [Register("fEF2575", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEF2575(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The key "fEF2575.(...)V" is distinct from "fEF25.(...)V", so the two methods get
                // separate cached method IDs and cannot be confused.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEF2575.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // The KeepAlive calls come after the JNI call in the finally block; placed
                // earlier, they would not cover the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for fEF25, following the same lazy, static pattern as the other callback
        /// fields.
        /// </summary>
        static Delegate cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Returned to the runtime when a managed subclass's Java class registers its override of
        /// fEF25.
        /// </summary>
        static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // If the delegate is requested more than once, it is still created only once.
            if (cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Converts the JNI arguments for fEF25 and forwards them to the managed FEF25, which is
        /// virtual.
        /// </summary>
        static void n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // GetObject resolves this Java instance to its existing managed peer, so no new
            // wrapper is made for it.
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The call is virtual on purpose: it is the only route by which a managed override
            // receives Java's call.
            __this.FEF25(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEF25 to Java fEF25. The connector string points at the handler above, which is how
        /// Java reaches an override.
        /// </summary>
        [Register("fEF25", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEF25(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // IntPtr.Zero stands for Java null; a non-null argument contributes its current
                // handle unchanged.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Invokes Java fEF25 on this instance's Handle. Because the return type is void,
                // this wrapper produces no value for the caller.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEF25.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps the Patient wrapper reachable until Java is done with its handle.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Static delegate cache for the fEF50 callback; it stays referenced so native code can
        /// keep calling it.
        /// </summary>
        static Delegate cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FEF50, found by name through the Register attribute, not through any call
        /// in this class.
        /// </summary>
        static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Lazy creation means classes that never override FEF50 never build this delegate.
            if (cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java calls to fEF50 on registered instances. It resolves the receiver
        /// and the two arguments, then calls FEF50.
        /// </summary>
        static void n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Control passes to whichever FEF50 the runtime type of __this provides.
            __this.FEF50(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds FEF50 to Java fEF50 with the shared parameter list: Patient, then SpiroParameter,
        /// returning void.
        /// </summary>
        [Register("fEF50", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEF50(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot 0 takes the Patient handle, or zero for null; the slot index is the
                // parameter position in the JNI signature.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Resolves "fEF50.(...)V" through _members. On a managed subclass the call is
                // non-virtual, so base.FEF50 from an override lands in Java rather than recursing.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEF50.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // p0 stays alive through the JNI call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Callback delegate cache for fEF75.
        /// </summary>
        static Delegate cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this when registering an override of fEF75 and binds the result to the
        /// Java native method.
        /// </summary>
        static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Creates the wrapped delegate only when the cache is still empty.
            if (cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Runs on Java's call to fEF75 and routes it to the managed FEF75 on the matching peer.
        /// </summary>
        static void n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Because FEF75 is virtual, a managed subclass's implementation handles the call when
            // one exists.
            __this.FEF75(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEF75 to Java fEF75.
        /// </summary>
        [Register("fEF75", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEF75(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null Patient goes to Java as null; this wrapper does not reject it.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The call is synchronous: the method returns only after Java fEF75 has finished,
                // and a Java exception comes back as a managed one.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEF75.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Protects p0 from finalization until the call ends.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for fEV1. It is separate from the fEV1_FEV6, fEV1_FVC and fEV1_VC fields
        /// that follow, because each has its own Java method.
        /// </summary>
        static Delegate cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FEV1, tied to the method through the string in its Register attribute.
        /// </summary>
        static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The delegate is created once and shared by every override of fEV1 in any managed
            // subclass.
            if (cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Turns Java's call to fEV1 into a managed FEV1 call on the peer of the receiving object.
        /// </summary>
        static void n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch lets an override run; the base FEV1 would forward to Java.
            __this.FEV1(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEV1 to Java fEV1 with the Patient, SpiroParameter, void signature.
        /// </summary>
        [Register("fEV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV1(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The text before the dot, fEV1, is the whole Java method name, so this key does
                // not match fEV1_FEV6 or the other longer names that start the same way.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until Java returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Callback cache for fEV1_FEV6; the underscore is part of the Java method name.
        /// </summary>
        static Delegate cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FEV1_FEV6, named in that method's Register attribute.
        /// </summary>
        static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Built on first request, then reused for later registrations.
            if (cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Handles Java's call to fEV1_FEV6 and forwards the converted arguments to the managed
        /// FEV1_FEV6.
        /// </summary>
        static void n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Invokes the virtual FEV1_FEV6 on the resolved peer.
            __this.FEV1_FEV6(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEV1_FEV6 to Java fEV1_FEV6; the managed name only changes the case of the first
        /// letter.
        /// </summary>
        [Register("fEV1_FEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV1_FEV6(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Null arguments become zero handles; non-null ones pass their existing handles
                // with no added reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Key "fEV1_FEV6.(...)V": name fEV1_FEV6, then the signature. _members caches the
                // method ID for this exact string.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV1_FEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive for the duration of the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the fEV1_FVC callback.
        /// </summary>
        static Delegate cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate that Java's fEV1_FVC is bound to when a managed subclass overrides
        /// it.
        /// </summary>
        static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Creation happens on the first request only.
            if (cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for fEV1_FVC from Java. Both arguments are wrapped without taking ownership,
        /// because JNI still owns those references.
        /// </summary>
        static void n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Passes control to the managed FEV1_FVC, which may be overridden.
            __this.FEV1_FVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds FEV1_FVC to Java fEV1_FVC.
        /// </summary>
        [Register("fEV1_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV1_FVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot order follows the signature: Patient first.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java fEV1_FVC on this instance and returns once it has finished; no value
                // is passed back.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV1_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Holds p0 until the JNI call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Static cache for the fEV1_VC callback delegate.
        /// </summary>
        static Delegate cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector the runtime calls for fEV1_VC, matched by the name in the Register attribute.
        /// </summary>
        static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Lazy, one-time delegate creation.
            if (cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Java-to-managed bridge for fEV1_VC: it resolves the receiver and the arguments, then
        /// calls FEV1_VC.
        /// </summary>
        static void n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // FEV1_VC is virtual, so a subclass override receives this call.
            __this.FEV1_VC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEV1_VC to Java fEV1_VC with the common two-object, void signature.
        /// </summary>
        [Register("fEV1_VC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV1_VC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Borrows p0's handle for the call, or passes zero when p0 is null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // On a managed subclass this call is non-virtual, which keeps base.FEV1_VC from
                // re-entering n_FEV1_VC.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV1_VC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable through the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for fEV3, separate from the fEV3_FVC cache that follows.
        /// </summary>
        static Delegate cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FEV3, named in its Register attribute.
        /// </summary>
        static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The delegate is created the first time the runtime asks for it.
            if (cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Converts Java's fEV3 call into a call to the managed FEV3.
        /// </summary>
        static void n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Runs FEV3 on the managed peer that matches the Java receiver.
            __this.FEV3(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEV3 to Java fEV3.
        /// </summary>
        [Register("fEV3", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV3(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null p0 passes Java null; this method does not check it.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Key "fEV3.(...)V"; it cannot match fEV3_FVC, because the whole name before the
                // dot must agree.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV3.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive until Java returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Callback delegate cache for fEV3_FVC.
        /// </summary>
        static Delegate cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for registering an override of fEV3_FVC.
        /// </summary>
        static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // One-time creation; later requests take the cached value.
            if (cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Bridge from Java's fEV3_FVC to the managed FEV3_FVC.
        /// </summary>
        static void n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so an override on the instance's type handles it.
            __this.FEV3_FVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds FEV3_FVC to Java fEV3_FVC.
        /// </summary>
        [Register("fEV3_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV3_FVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // p0's handle, or zero for null, goes in the first slot to match the Patient
                // parameter.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java fEV3_FVC with the packed arguments. A Java exception propagates as a
                // managed exception, after the finally block runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV3_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Protects p0 until the call completes.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the fEV6 callback.
        /// </summary>
        static Delegate cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FEV6, used by the runtime through the name in the Register attribute.
        /// </summary>
        static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Creates the delegate on first use only.
            if (cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Handles Java's call to fEV6 by resolving the receiver and arguments, then invoking FEV6.
        /// </summary>
        static void n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Hands off to FEV6, which a managed subclass may override.
            __this.FEV6(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FEV6 to Java fEV6.
        /// </summary>
        [Register("fEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FEV6(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Borrowed handle, or zero for null; the wrapper adds no new reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Resolves and calls "fEV6.(...)V" on this instance; the ID is looked up once and
                // then cached in _members.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the call has finished.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for fIV1, kept apart from the fIV1_FIVC cache below.
        /// </summary>
        static Delegate cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector the runtime calls for fIV1, found through FIV1's Register attribute.
        /// </summary>
        static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Built once, on the first request.
            if (cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java calls to fIV1; it forwards to the managed FIV1.
        /// </summary>
        static void n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // FIV1 is virtual, so an override on the actual instance runs.
            __this.FIV1(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FIV1 to Java fIV1 with the common signature.
        /// </summary>
        [Register("fIV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FIV1(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot 0 holds the Patient handle, or zero when p0 is null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java fIV1; the void return leaves nothing to hand back.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fIV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Holds p0 until Java returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the fIV1_FIVC callback.
        /// </summary>
        static Delegate cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FIV1_FIVC; the Register attribute refers to it by this exact name.
        /// </summary>
        static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The delegate is created once and then reused.
            if (cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Bridge for Java's fIV1_FIVC call into the managed FIV1_FIVC.
        /// </summary>
        static void n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the runtime type's FIV1_FIVC.
            __this.FIV1_FIVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds FIV1_FIVC to Java fIV1_FIVC.
        /// </summary>
        [Register("fIV1_FIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FIV1_FIVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null p0 travels to Java as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Key "fIV1_FIVC.(...)V". On a managed subclass the call is non-virtual, so a base
                // call from an override reaches Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fIV1_FIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive through the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for fIVC.
        /// </summary>
        static Delegate cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Returned to the runtime when a managed subclass's Java class registers its fIVC
        /// override.
        /// </summary>
        static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Lazy, single creation.
            if (cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Converts Java's fIVC call and forwards it to the managed FIVC.
        /// </summary>
        static void n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual call into FIVC on the resolved peer.
            __this.FIVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FIVC to Java fIVC.
        /// </summary>
        [Register("fIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FIVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Zero for null, otherwise the existing handle; slot 0 matches the Patient
                // parameter.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java fIVC on this instance and returns after it completes.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Protects p0 during the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the fVC callback.
        /// </summary>
        static Delegate cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for FVC, named in its Register attribute.
        /// </summary>
        static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Creates the delegate only if it has not been created yet.
            if (cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java's fVC; it resolves the objects and calls FVC.
        /// </summary>
        static void n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // An override of FVC in a managed subclass handles the call here.
            __this.FVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps FVC to Java fVC with the shared signature.
        /// </summary>
        [Register("fVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void FVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The Patient handle, or zero, goes first to match the JNI parameter order.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Resolves "fVC.(...)V" through _members and invokes it; Java exceptions return as
                // managed exceptions.
                _members.InstanceMethods.InvokeVirtualVoidMethod("fVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the getLocalValue callback.
        /// </summary>
        static Delegate cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// The connector name carries a doubled Get: the connector prefix followed by the managed
        /// name GetLocalValue. It must match the third string in the Register attribute.
        /// </summary>
        static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // One-time delegate creation for getLocalValue.
            if (cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Bridge from Java's getLocalValue to the managed GetLocalValue.
        /// </summary>
        static void n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so an override receives it.
            __this.GetLocalValue(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps GetLocalValue to Java getLocalValue. Like every method here, its signature ends in
        /// V, so it returns nothing to the caller through this wrapper.
        /// </summary>
        [Register("getLocalValue", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void GetLocalValue(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Borrowed handle for p0, or zero when it is null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java getLocalValue on this instance; any effect of the call stays on the
                // Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getLocalValue.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive through the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the iC callback.
        /// </summary>
        static Delegate cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for IC, found through the Register attribute string.
        /// </summary>
        static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The delegate is built on the first request only.
            if (cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java's iC; it forwards to the managed IC.
        /// </summary>
        static void n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the IC of the instance's runtime type.
            __this.IC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps IC to Java iC.
        /// </summary>
        [Register("iC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void IC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null Patient becomes a Java null in slot 0.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Invokes "iC.(...)V". On a managed subclass the call is non-virtual, so an
                // override's base call reaches Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod("iC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until Java returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for iVC.
        /// </summary>
        static Delegate cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector the runtime uses when an override of iVC is registered.
        /// </summary>
        static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Single, lazy creation.
            if (cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Converts Java's iVC call and calls the managed IVC.
        /// </summary>
        static void n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // IVC is virtual, so a subclass override runs.
            __this.IVC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps IVC to Java iVC.
        /// </summary>
        [Register("iVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void IVC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot 0 takes p0's handle or zero, without adding a reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java iVC and returns when it finishes; there is no value to return.
                _members.InstanceMethods.InvokeVirtualVoidMethod("iVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Holds p0 during the JNI call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the mVV callback.
        /// </summary>
        static Delegate cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for MVV, named in its Register attribute.
        /// </summary>
        static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Creates the delegate once.
            if (cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Bridge from Java's mVV to the managed MVV.
        /// </summary>
        static void n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to MVV on the resolved peer.
            __this.MVV(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps MVV to Java mVV with Patient, SpiroParameter and a void return.
        /// </summary>
        [Register("mVV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void MVV(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Zero for a null p0, otherwise its current handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Resolves "mVV.(...)V" from the _members cache and calls it on this object.
                _members.InstanceMethods.InvokeVirtualVoidMethod("mVV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive until the call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for pEF60, separate from the pEF cache that follows.
        /// </summary>
        static Delegate cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PEF60, matched by the name in its Register attribute.
        /// </summary>
        static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Built on first request, then reused.
            if (cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java's pEF60; it forwards to the managed PEF60.
        /// </summary>
        static void n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // An override of PEF60 in a managed subclass runs here.
            __this.PEF60(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps PEF60 to Java pEF60.
        /// </summary>
        [Register("pEF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void PEF60(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot 0 holds the Patient handle, or zero when p0 is null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Key "pEF60.(...)V" is distinct from "pEF.(...)V", so each method keeps its own
                // cached method ID.
                _members.InstanceMethods.InvokeVirtualVoidMethod("pEF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable during the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the pEF callback.
        /// </summary>
        static Delegate cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PEF, named in its Register attribute.
        /// </summary>
        static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // One-time lazy creation.
            if (cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Bridge for Java's pEF into the managed PEF.
        /// </summary>
        static void n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual PEF on the peer of the Java receiver.
            __this.PEF(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps PEF to Java pEF.
        /// </summary>
        [Register("pEF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void PEF(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null argument is passed to Java as null; this method performs no checks.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java pEF. On a managed subclass the call is non-virtual, so base.PEF from
                // an override does not loop back.
                _members.InstanceMethods.InvokeVirtualVoidMethod("pEF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Holds p0 until Java returns.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for pIF60, distinct from the pIF cache below.
        /// </summary>
        static Delegate cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PIF60, found through its Register attribute.
        /// </summary>
        static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // The delegate is created once.
            if (cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java's pIF60; it resolves the objects and calls PIF60.
        /// </summary>
        static void n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so an override receives it.
            __this.PIF60(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps PIF60 to Java pIF60.
        /// </summary>
        [Register("pIF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void PIF60(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // p0's handle, or zero, goes in slot 0.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Invokes "pIF60.(...)V" on this instance; a Java exception surfaces here as a
                // managed one.
                _members.InstanceMethods.InvokeVirtualVoidMethod("pIF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 alive through the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the pIF callback.
        /// </summary>
        static Delegate cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PIF, named in its Register attribute.
        /// </summary>
        static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Single creation on first request.
            if (cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Bridge from Java's pIF to the managed PIF.
        /// </summary>
        static void n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Dispatches to PIF on the instance's runtime type.
            __this.PIF(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps PIF to Java pIF.
        /// </summary>
        [Register("pIF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void PIF(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Zero for a null p0; otherwise its handle is borrowed for the call.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls Java pIF and returns after it completes, with no value.
                _members.InstanceMethods.InvokeVirtualVoidMethod("pIF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Protects p0 until the call ends.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the vC callback.
        /// </summary>
        static Delegate cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for VC, the name the runtime reads from VC's Register attribute.
        /// </summary>
        static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
        {
            // Creates the delegate only on the first request.
            if (cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
                cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
            return cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
        }

        /// <summary>
        /// Entry point for Java's vC; it converts the three references and calls VC.
        /// </summary>
        static void n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Barcellona_Zapletal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            // VC is virtual, so a managed subclass override handles Java's call; otherwise the
            // base VC forwards back to Java.
            __this.VC(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps VC to Java vC with the Patient, SpiroParameter, void signature shared by every
        /// method in this class.
        /// </summary>
        [Register("vC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual unsafe void VC(global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot 0 holds p0's handle, or zero when p0 is null, following the Patient-first
                // parameter order.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Resolves "vC.(...)V" through _members and calls it. On a managed subclass the
                // call is non-virtual, so base.VC reaches the Java implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod("vC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the JNI call has returned.
                GC.KeepAlive(p0);
                // Keeps p1 reachable as well; its handle was the only reference to it in __args.
                GC.KeepAlive(p1);
            }
        }

    }
}
