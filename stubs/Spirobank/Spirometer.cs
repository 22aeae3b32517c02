// Stands in for the Spirobank Smart spirometer and the Java side of its SDK
// (com.spirometry.spirobanksmartsdk): JNI handlers for the members the app calls through part 005.
// Discovery finds one device; connecting to it hands the app a Device; a started FVC test is a
// simulated blow (volume V(t) = FVC (1 - e^(-t/tau)), sampled every 0.1 s for 6 s, FVC 92% of the
// patient's predicted value on odd attempts and 72% on even ones) reported through the app's
// callbacks as flow updates, then its FVC results, then the test's stop.
using System;
using System.Collections.Generic;
using Com.Spirometry.Spirobanksmartsdk;
using Java.Interop;

namespace Spirobank
{
    public static class Spirometer
    {
        const string Sdk = "com/spirometry/spirobanksmartsdk/";
        const double Tau = 0.45, Step = 0.1, Duration = 6;

        class PatientState { public double PredictedFvc, Elapsed, Volume; public (float, int, bool) Last; }

        static DeviceManager manager;
        static IDeviceManagerCallback managerCallback;
        static Device connected;
        static IDeviceCallback deviceCallback;
        static int attempts;
        static readonly Dictionary<object, PatientState> patients = new Dictionary<object, PatientState>();
        static readonly Dictionary<object, int[]> results = new Dictionary<object, int[]>();

        /// <summary>Registers the SDK's members with the Android stand-in's JNI registry, as the SDK is
        /// when the app's process starts: no device connected, no attempt made.</summary>
        public static void Register()
        {
            manager = null; managerCallback = null; connected = null; deviceCallback = null; attempts = 0;
            On("DeviceManager", "getInstance", "(Landroid/content/Context;)L" + Sdk + "DeviceManager;", c => manager ??= JniRegistry.NewPeer<DeviceManager>());
            On("DeviceManager", "setDeviceManagerCallback", "(L" + Sdk + "DeviceManagerCallback;)V", c => managerCallback = (IDeviceManagerCallback)c.Arguments[0]);
            On("DeviceManager", "getDeviceConnected", "()L" + Sdk + "Device;", c => connected);
            On("DeviceManager", "startDiscovery", "(Landroid/content/Context;)V", c => { managerCallback?.DeviceDiscovered(JniRegistry.NewPeer<DeviceInfo>()); return null; });
            On("DeviceManager", "stopDiscovery", "()V", c => null);
            On("DeviceManager", "connect", "(Landroid/content/Context;L" + Sdk + "DeviceInfo;)V", c =>
            {
                connected = JniRegistry.NewPeer<Device>();
                managerCallback?.DeviceConnected(connected);
                return null;
            });
            On("DeviceInfo", "getName", "()Ljava/lang/String;", c => "Spirobank Smart");
            On("DeviceInfo", "getSerialNumber", "()Ljava/lang/String;", c => "Z0081234");
            JniRegistry.Register(Sdk + "Device$TestType", "Fvc", "L" + Sdk + "Device$TestType;", c => JniRegistry.NewPeer<Device.TestType>());
            On("Device", "setDeviceCallback", "(L" + Sdk + "DeviceCallback;)V", c => deviceCallback = (IDeviceCallback)c.Arguments[0]);
            On("Device", "stopTest", "(Landroid/content/Context;)V", c => { deviceCallback?.TestStopped((Device)c.Target); return null; });
            On("Device", "startTest", "(Landroid/content/Context;L" + Sdk + "Device$TestType;)V", c => { Blow((Device)c.Target); return null; });

            On("Patient", "<init>", "(Ljava/util/Date;FFII)V", c =>
            {
                var age = (DateTime.UtcNow - DateTimeOffset.FromUnixTimeMilliseconds(((Java.Util.Date)c.Arguments[0]).Time).UtcDateTime).TotalDays / 365.25;
                var height = (float)c.Arguments[1];
                // Male (0) and female adult FVC in litres from height (cm) and age.
                var fvc = (int)c.Arguments[3] == 0 ? 0.06 * height - 0.0214 * age - 4.65 : 0.0491 * height - 0.0216 * age - 3.59;
                patients[c.Target] = new PatientState { PredictedFvc = Math.Max(fvc, 1) };
                return null;
            });
            On("Patient", "predictedPercentageOfTargetWithFlow", "(FIZ)F", c => (float)(100 * (1 - Math.Exp(-Package(c).Elapsed / Tau))));
            On("Patient", "actualPercentageOfTargetWithFlow", "(FIZ)F", c => { var p = Package(c); return (float)Math.Min(100, p.Volume / 10 / p.PredictedFvc); });
            // GOOD_BLOW (4) from 80% of the predicted FVC on, otherwise BLOW_OUT_LONGER (2).
            On("Patient", "getQualityMessage", "(L" + Sdk + "ResultsFvc;)I", c => results[c.Arguments[0]][0] >= 80 * patients[c.Target].PredictedFvc ? 4 : 2);

            foreach (var (name, index) in new[] { ("getFvc_cL", 0), ("getFev1_cL", 1), ("getFev6_cl", 2), ("getPef_cLs", 3), ("getFef2575_cLs", 4) })
                On("ResultsFvc", name, "()I", c => results[c.Target][index]);
            On("ResultsFvc", "getFev1_Fvc_pcnt", "()F", c => (float)(100.0 * results[c.Target][1] / results[c.Target][0]));
        }

        static void On(string type, string member, string signature, Func<JniCall, object> handler) => JniRegistry.Register(Sdk + type, member, signature, handler);

        /// <summary>The patient's running state after the flow package a call reports (counted once
        /// for the predicted and the actual percentage of the same package).</summary>
        static PatientState Package(JniCall c)
        {
            var p = patients[c.Target];
            var package = ((float)c.Arguments[0], (int)c.Arguments[1], (bool)c.Arguments[2]);
            if (package.Item3) { p.Elapsed = 0; p.Volume = 0; }
            if (!package.Equals(p.Last)) { p.Elapsed += Step; p.Volume += package.Item2; p.Last = package; }
            return p;
        }

        /// <summary>One simulated FVC manoeuvre for the patient whose predicted FVC is latest known.</summary>
        static void Blow(Device device)
        {
            var predicted = 0.0;
            foreach (var p in patients.Values) predicted = p.PredictedFvc;
            var fvc = (predicted > 0 ? predicted : 4) * (++attempts % 2 == 1 ? 0.92 : 0.72);
            Func<double, double> volume = t => fvc * (1 - Math.Exp(-t / Tau));

            deviceCallback.TestStarted(device);
            for (var t = Step; t <= Duration + 1e-9; t += Step)
                deviceCallback.FlowUpdated(device, (float)(fvc / Tau * Math.Exp(-t / Tau)), (int)Math.Round(1000 * (volume(t) - volume(t - Step))), t < 1.5 * Step);

            var result = JniRegistry.NewPeer<ResultsFvc>();
            // FVC, FEV1, FEV6 in cL; PEF and FEF25-75 in cL/s.
            var fef2575 = 0.5 * fvc / (Tau * Math.Log(3));
            results[result] = new[] { Cl(volume(Duration)), Cl(volume(1)), Cl(volume(Duration)), Cl(fvc / Tau), Cl(fef2575) };
            deviceCallback.ResultsUpdated(result);
            deviceCallback.TestStopped(device);
        }

        static int Cl(double litres) => (int)Math.Round(100 * litres);
    }
}
