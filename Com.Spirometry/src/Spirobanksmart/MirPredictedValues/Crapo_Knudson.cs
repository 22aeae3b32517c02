/*
 * Binds a Java class that implements IPredicted to a managed peer, so C# code can create it, read
 * or write its singleton1 field, and call each of its void methods that take a Patient and a
 * SpiroParameter. Calls from C# go through InvokeVoid, which passes the two argument handles to
 * the Java method found by name plus Signature in the shared _members table. Calls from Java into
 * a C# subclass go the other way: the runtime asks for the handler named in each Register
 * attribute, that getter caches a wrapped delegate for the matching n_ method, and Dispatch turns
 * the raw handles back into managed objects before calling the virtual method. All instances share
 * _members and the cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Spirometry.Spirobanksmartsdk;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
    [Register("com/spirometry/spirobanksmart/mirPredictedValues/Crapo_Knudson", DoNotGenerateAcw = true)]
    public class Crapo_Knudson : Java.Lang.Object, IPredicted
    {
        /// <summary>
        /// JNI descriptor for every bound method: two object parameters, Patient then
        /// SpiroParameter, and a void return. Both the Register attributes and InvokeVoid use it,
        /// and each Java method name is joined to it with a dot, so "fEV1." + Signature is the key
        /// under which _members finds that method; if the Java parameters change, every lookup here
        /// fails.
        /// </summary>
        private const string Signature = "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";

        /// <summary>
        /// Shared lookup table for the Java class named here, tied to this managed type; field
        /// access, construction and every method call below pass through it, and it keeps resolved
        /// field and method IDs for later calls.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/spirometry/spirobanksmart/mirPredictedValues/Crapo_Knudson", typeof(Crapo_Knudson));

        /// <summary>
        /// One cache slot per Java method, filled by CreateHandler the first time that method's
        /// handler getter runs and reused after that; a slot stays null until then.
        /// </summary>
        private static Delegate cb_eLA;
        private static Delegate cb_eRV;
        private static Delegate cb_eVC;
        private static Delegate cb_fEF2575;
        private static Delegate cb_fEF25;
        private static Delegate cb_fEF50;
        private static Delegate cb_fEF75;
        private static Delegate cb_fEV1;
        private static Delegate cb_fEV1_FEV6;
        private static Delegate cb_fEV1_FVC;
        private static Delegate cb_fEV1_VC;
        private static Delegate cb_fEV3;
        private static Delegate cb_fEV3_FVC;
        private static Delegate cb_fEV6;
        private static Delegate cb_fIV1;
        private static Delegate cb_fIV1_FIVC;
        private static Delegate cb_fIVC;
        private static Delegate cb_fVC;
        private static Delegate cb_getLocalValue;
        private static Delegate cb_iC;
        private static Delegate cb_iVC;
        private static Delegate cb_mVV;
        private static Delegate cb_pEF60;
        private static Delegate cb_pEF;
        private static Delegate cb_pIF60;
        private static Delegate cb_pIF;
        private static Delegate cb_vC;

        /// <summary>
        /// Exposes the Java instance field singleton1 of type GlobalAPP; reads and writes go
        /// straight to the Java object, so no copy of the value is held on the managed side.
        /// </summary>
        [Register("singleton1")]
        public GlobalAPP Singleton1
        {
            // GetObjectValue yields a new local reference and TransferLocalRef hands it to
            // GetObject, which takes ownership of it, so the getter needs no cleanup of its own.
            get => Java.Lang.Object.GetObject<GlobalAPP>(_members.InstanceFields.GetObjectValue("singleton1.Lcom/spirometry/spirobanksmart/GlobalAPP;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                // Makes a local reference for the new value; it must be released below because JNI
                // allows only a bounded number of local references per call frame.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Storing the field makes Java keep its own reference to the object, so the
                    // local one is no longer needed once this returns.
                    _members.InstanceFields.SetValue("singleton1.Lcom/spirometry/spirobanksmart/GlobalAPP;", this, new JniObjectReference(handle));
                }
                finally
                {
                    // Runs even if the store throws, so the local reference is freed on every
                    // path.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class object held by _members, for code that needs the class itself
        /// rather than an instance.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base Java.Lang.Object code this class's member table, so shared binding
        /// helpers resolve fields and methods against the right Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Class handle the base Java.Lang.Object uses for this type, paired with ThresholdType
        /// below.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Crapo_Knudson(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and binds this wrapper to
        /// it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Crapo_Knudson() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is non-zero only if a Java object was already attached to this wrapper
            // before this body ran; returning then keeps one Java object per wrapper instead of
            // allocating a second.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Passing GetType() rather than this class lets a C# subclass be created as its own
            // Java class, so Java calls on it can reach the subclass's overrides.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before FinishCreateInstance runs the Java constructor, so any call
            // Java makes back into this object during construction can already find the managed
            // wrapper.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates the wrapped delegate on first use and returns the cached one afterwards, so each
        /// Java method keeps one delegate for the life of the process; the ref parameter is that
        /// method's static slot.
        /// </summary>
        private static Delegate CreateHandler(ref Delegate cache, _JniMarshal_PPLL_V callback)
        {
            if (cache == null)
            {
                // JNINativeWrapper.CreateDelegate wraps the callback so it can be called from Java
                // as a native method.
                cache = JNINativeWrapper.CreateDelegate(callback);
            }
            return cache;
        }

        /// <summary>
        /// Entry point shared by every n_ method: it turns the raw this and argument handles into
        /// managed objects and hands them to the lambda that names the virtual method. For example,
        /// when Java calls fEV1 on an instance of a C# subclass, n_FEV1 arrives here and the lambda
        /// runs that subclass's FEV1 override.
        /// </summary>
        private static void Dispatch(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, Action<Crapo_Knudson, Patient, SpiroParameter> call)
        {
            // DoNotTransfer because these references belong to the JNI call now running; the
            // wrappers must not delete them.
            Crapo_Knudson self = Java.Lang.Object.GetObject<Crapo_Knudson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Patient patient = Java.Lang.Object.GetObject<Patient>(native_p0, JniHandleOwnership.DoNotTransfer);
            SpiroParameter parameter = Java.Lang.Object.GetObject<SpiroParameter>(native_p1, JniHandleOwnership.DoNotTransfer);
            call(self, patient, parameter);
        }

        /// <summary>
        /// Calls the Java method named by encodedMember on this object with the two arguments in
        /// the order Signature gives, Patient first; a null argument is sent as a zero handle,
        /// which Java receives as null.
        /// </summary>
        private unsafe void InvokeVoid(string encodedMember, Patient p0, SpiroParameter p1)
        {
            try
            {
                // Two slots on the stack, one per parameter in the descriptor; adding a parameter
                // to Signature would need a slot here too.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // p0.Handle is only borrowed for the call; the Patient wrapper still owns it and
                // nothing here releases it.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // Looks up the method by the encoded name and calls it on this object's handle,
                // passing the two prepared arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod(encodedMember, this, args);
            }
            finally
            {
                // Keeps both argument wrappers reachable until the Java call has returned;
                // otherwise the GC could finalize one mid-call and release a handle Java is still
                // using.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Handler getter for eLA: the runtime finds it by the exact name given in the Register
        /// attribute on ELA, so that string and this method name must stay in step.
        /// </summary>
        private static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_eLA, n_ELA);

        /// <summary>
        /// Reached when Java calls eLA on an object whose C# type overrides ELA; it forwards
        /// through Dispatch to that override.
        /// </summary>
        private static void n_ELA(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.ELA(a, b));

        /// <summary>
        /// Maps the Java method eLA with the shared descriptor to ELA; the third argument names the
        /// handler getter above.
        /// </summary>
        [Register("eLA", Signature, "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void ELA(Patient p0, SpiroParameter p1) => InvokeVoid("eLA." + Signature, p0, p1);

        /// <summary>
        /// Each remaining Java method repeats the same triple: a getter tied to its own cache
        /// field, an n_ callback, and the registered virtual method; pairing a getter with another
        /// method's cache field would hand Java the wrong callback.
        /// </summary>
        private static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_eRV, n_ERV);

        private static void n_ERV(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.ERV(a, b));

        /// <summary>
        /// The encoded member "eRV." + Signature must match the Java name in the Register attribute
        /// exactly, letter case included; ERV in C# and eRV in Java differ only in the first
        /// letter.
        /// </summary>
        [Register("eRV", Signature, "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void ERV(Patient p0, SpiroParameter p1) => InvokeVoid("eRV." + Signature, p0, p1);

        private static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_eVC, n_EVC);

        private static void n_EVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.EVC(a, b));

        [Register("eVC", Signature, "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void EVC(Patient p0, SpiroParameter p1) => InvokeVoid("eVC." + Signature, p0, p1);

        private static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEF2575, n_FEF2575);

        private static void n_FEF2575(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEF2575(a, b));

        /// <summary>
        /// The Java name fEF2575 carries its digits unchanged into the C# name, the cache field and
        /// the encoded member.
        /// </summary>
        [Register("fEF2575", Signature, "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEF2575(Patient p0, SpiroParameter p1) => InvokeVoid("fEF2575." + Signature, p0, p1);

        private static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEF25, n_FEF25);

        private static void n_FEF25(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEF25(a, b));

        [Register("fEF25", Signature, "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEF25(Patient p0, SpiroParameter p1) => InvokeVoid("fEF25." + Signature, p0, p1);

        private static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEF50, n_FEF50);

        private static void n_FEF50(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEF50(a, b));

        [Register("fEF50", Signature, "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEF50(Patient p0, SpiroParameter p1) => InvokeVoid("fEF50." + Signature, p0, p1);

        private static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEF75, n_FEF75);

        private static void n_FEF75(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEF75(a, b));

        [Register("fEF75", Signature, "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEF75(Patient p0, SpiroParameter p1) => InvokeVoid("fEF75." + Signature, p0, p1);

        private static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV1, n_FEV1);

        private static void n_FEV1(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV1(a, b));

        /// <summary>
        /// FEV1, FEV1_FEV6, FEV1_FVC and FEV1_VC are distinct Java methods; each needs its own
        /// registration and cache slot even though their names share a prefix.
        /// </summary>
        [Register("fEV1", Signature, "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV1(Patient p0, SpiroParameter p1) => InvokeVoid("fEV1." + Signature, p0, p1);

        private static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV1_FEV6, n_FEV1_FEV6);

        private static void n_FEV1_FEV6(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV1_FEV6(a, b));

        /// <summary>
        /// Underscores in the Java name, as in fEV1_FEV6, stay in the C# name too, so the handler
        /// name follows the same Get plus name plus descriptor pattern unchanged.
        /// </summary>
        [Register("fEV1_FEV6", Signature, "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV1_FEV6(Patient p0, SpiroParameter p1) => InvokeVoid("fEV1_FEV6." + Signature, p0, p1);

        private static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV1_FVC, n_FEV1_FVC);

        private static void n_FEV1_FVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV1_FVC(a, b));

        [Register("fEV1_FVC", Signature, "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV1_FVC(Patient p0, SpiroParameter p1) => InvokeVoid("fEV1_FVC." + Signature, p0, p1);

        private static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV1_VC, n_FEV1_VC);

        private static void n_FEV1_VC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV1_VC(a, b));

        [Register("fEV1_VC", Signature, "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV1_VC(Patient p0, SpiroParameter p1) => InvokeVoid("fEV1_VC." + Signature, p0, p1);

        private static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV3, n_FEV3);

        private static void n_FEV3(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV3(a, b));

        [Register("fEV3", Signature, "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV3(Patient p0, SpiroParameter p1) => InvokeVoid("fEV3." + Signature, p0, p1);

        private static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV3_FVC, n_FEV3_FVC);

        private static void n_FEV3_FVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV3_FVC(a, b));

        [Register("fEV3_FVC", Signature, "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV3_FVC(Patient p0, SpiroParameter p1) => InvokeVoid("fEV3_FVC." + Signature, p0, p1);

        private static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fEV6, n_FEV6);

        private static void n_FEV6(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FEV6(a, b));

        [Register("fEV6", Signature, "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FEV6(Patient p0, SpiroParameter p1) => InvokeVoid("fEV6." + Signature, p0, p1);

        private static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fIV1, n_FIV1);

        private static void n_FIV1(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FIV1(a, b));

        [Register("fIV1", Signature, "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FIV1(Patient p0, SpiroParameter p1) => InvokeVoid("fIV1." + Signature, p0, p1);

        private static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fIV1_FIVC, n_FIV1_FIVC);

        private static void n_FIV1_FIVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FIV1_FIVC(a, b));

        [Register("fIV1_FIVC", Signature, "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FIV1_FIVC(Patient p0, SpiroParameter p1) => InvokeVoid("fIV1_FIVC." + Signature, p0, p1);

        private static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fIVC, n_FIVC);

        private static void n_FIVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FIVC(a, b));

        [Register("fIVC", Signature, "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FIVC(Patient p0, SpiroParameter p1) => InvokeVoid("fIVC." + Signature, p0, p1);

        private static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_fVC, n_FVC);

        private static void n_FVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.FVC(a, b));

        [Register("fVC", Signature, "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void FVC(Patient p0, SpiroParameter p1) => InvokeVoid("fVC." + Signature, p0, p1);

        /// <summary>
        /// For getLocalValue the handler name starts with Get twice: Get for the handler, then the
        /// C# method name GetLocalValue.
        /// </summary>
        private static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_getLocalValue, n_GetLocalValue);

        private static void n_GetLocalValue(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.GetLocalValue(a, b));

        /// <summary>
        /// Though named like a getter, this method returns void like the rest and takes the same
        /// Patient and SpiroParameter pair.
        /// </summary>
        [Register("getLocalValue", Signature, "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void GetLocalValue(Patient p0, SpiroParameter p1) => InvokeVoid("getLocalValue." + Signature, p0, p1);

        private static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_iC, n_IC);

        private static void n_IC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.IC(a, b));

        [Register("iC", Signature, "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void IC(Patient p0, SpiroParameter p1) => InvokeVoid("iC." + Signature, p0, p1);

        private static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_iVC, n_IVC);

        private static void n_IVC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.IVC(a, b));

        [Register("iVC", Signature, "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void IVC(Patient p0, SpiroParameter p1) => InvokeVoid("iVC." + Signature, p0, p1);

        private static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_mVV, n_MVV);

        private static void n_MVV(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.MVV(a, b));

        [Register("mVV", Signature, "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void MVV(Patient p0, SpiroParameter p1) => InvokeVoid("mVV." + Signature, p0, p1);

        private static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_pEF60, n_PEF60);

        private static void n_PEF60(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.PEF60(a, b));

        [Register("pEF60", Signature, "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void PEF60(Patient p0, SpiroParameter p1) => InvokeVoid("pEF60." + Signature, p0, p1);

        private static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_pEF, n_PEF);

        private static void n_PEF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.PEF(a, b));

        [Register("pEF", Signature, "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void PEF(Patient p0, SpiroParameter p1) => InvokeVoid("pEF." + Signature, p0, p1);

        private static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_pIF60, n_PIF60);

        private static void n_PIF60(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.PIF60(a, b));

        [Register("pIF60", Signature, "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void PIF60(Patient p0, SpiroParameter p1) => InvokeVoid("pIF60." + Signature, p0, p1);

        private static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_pIF, n_PIF);

        private static void n_PIF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.PIF(a, b));

        /// <summary>
        /// PIF and PIF60 are separate Java methods with separate cache fields, cb_pIF and cb_pIF60,
        /// so each has its own lookup and its own delegate.
        /// </summary>
        [Register("pIF", Signature, "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void PIF(Patient p0, SpiroParameter p1) => InvokeVoid("pIF." + Signature, p0, p1);

        private static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler()
            => CreateHandler(ref cb_vC, n_VC);

        /// <summary>
        /// Like the other n_ callbacks it only resolves handles and forwards to the virtual method,
        /// adding no checks of its own.
        /// </summary>
        private static void n_VC(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            => Dispatch(jnienv, native__this, native_p0, native_p1, (c, a, b) => c.VC(a, b));

        /// <summary>
        /// VC maps the Java vC; its name differs from eVC and iVC only by the prefix, so each is a
        /// separate Java method with its own encoded member.
        /// </summary>
        [Register("vC", Signature, "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
        public virtual void VC(Patient p0, SpiroParameter p1) => InvokeVoid("vC." + Signature, p0, p1);
    }
}
