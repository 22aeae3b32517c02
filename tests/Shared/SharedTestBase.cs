/*
 * Provides the fixture for the app-level tests: a per-test SQLite database in a temp folder, fakes
 * for the platform, language and dialog services, and a service locator filled with this
 * instance's objects. Fake turns any interface into a DispatchProxy whose calls go to a handler,
 * with typed defaults for calls the handler leaves unanswered. The constructor's order matters:
 * the platform fake is assigned first, then the tables are created, then the locator is reset and
 * filled, and the PIN-length row is inserted before StudyCustomHelper.Init runs. Dispose closes
 * the connection, then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using SQLite;
using Xunit;
using SQLiteConnectionWithLock = SQLite.Net.SQLiteConnectionWithLock;

namespace CaltaTro.Tests.Shared
{
    /// <summary>
    /// An interface answered by a handler; calls it leaves unanswered return a default (a
    /// completed task for tasks).
    /// </summary>
    public class Fake : DispatchProxy
    {
        /// <summary>
        /// The default handler answers nothing, so every call falls through to Invoke's defaults.
        /// </summary>
        public Func<MethodInfo, object[], object> Handler = (m, a) => null;

        public static T Of<T>(Func<MethodInfo, object[], object> handler = null) where T : class
        {
            var fake = DispatchProxy.Create<T, Fake>();
            // The proxy is statically a T, so it is cast through object to reach the Fake it is at
            // run time.
            if (handler != null) ((Fake)(object)fake).Handler = handler;
            return fake;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            var type = method.ReturnType;
            var result = Handler(method, args);
            // A void method returns whatever the handler gave, and that value is ignored.
            if (result != null || type == typeof(void)) return result;
            if (type == typeof(Task)) return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                // The result type is known only at run time, so reflection builds Task.FromResult
                // for it. For example, Task<bool> gives a completed task of false, and
                // Task<string> gives one of null.
                var value = type.GetGenericArguments()[0].IsValueType ? Activator.CreateInstance(type.GetGenericArguments()[0]) : null;
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GetGenericArguments()[0]).Invoke(null, new[] { value });
            }
            // For example, int gives 0, and any reference type gives null.
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }

    /// <summary>
    /// The app's database in a temp folder, created by DatabaseHelper, with a platform that keeps
    /// its settings in memory, a language service that answers with the key or the given default,
    /// a dialog service whose messages are closed unanswered (cancelled), and the services the
    /// code under test resolves through the locator.
    /// </summary>
    [Collection("Shared")]
    public abstract class SharedTestBase : IDisposable
    {
        readonly string folder = Directory.CreateTempSubdirectory("caltatro").FullName;
        protected readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        protected readonly SQLiteConnectionWithLock Db;
        /// <summary>
        /// GetGlobalizationResourceWithDefault returns its second argument, the default. Any other
        /// string-returning call returns its first argument, so a lookup of "Key" yields "Key".
        /// </summary>
        protected readonly ILanguageService Language = Fake.Of<ILanguageService>((m, a) =>
            m.Name == nameof(ILanguageService.GetGlobalizationResourceWithDefault) ? a[1] : m.ReturnType == typeof(string) ? a[0] : null);
        protected readonly PatientService Patients;

        protected SharedTestBase()
        {
            // Settings is the same dictionary tests write to. A missing key returns the caller's
            // default in a[1]. The setter's assignment also yields the string, which is discarded
            // for a void method.
            PlatformUtility.AssignPlatformManager(Fake.Of<IPlatform>((m, a) =>
                m.Name == nameof(IPlatform.GetLocalSetting) ? (Settings.TryGetValue((string)a[0], out var v) ? v : a[1])
                : m.Name == nameof(IPlatform.SetLocalSetting) ? Settings[(string)a[0]] = (string)a[1]
                : m.Name == nameof(IPlatform.GetAppVersion) ? "1.0" : null));
            Db = new SQLiteConnectionWithLock(new SQLiteConnectionString(Path.Combine(folder, "LocalDatabase.db3")));
            DatabaseHelper.CreateAllTables(Db);
            Patients = new PatientService(Db, Language, Fake.Of<IRuleService>());

            // SimpleIoc.Default is shared by the whole process, so it is reset here; otherwise an
            // earlier test's registrations would remain.
            SimpleIoc.Default.Reset();
            ServiceLocator.SetLocatorProvider(() => SimpleIocServiceLocator.Default);
            SimpleIoc.Default.Register(() => Db);
            SimpleIoc.Default.Register(() => Language);
            SimpleIoc.Default.Register<IPatientService>(() => Patients);
            SimpleIoc.Default.Register<IStudyCustomService>(() => new StudyCustomService(Db));
            // Every Task-returning dialog call gets an already-cancelled task, so awaiting it
            // throws TaskCanceledException.
            SimpleIoc.Default.Register(() => Fake.Of<IDialogService>((m, a) =>
                m.ReturnType == typeof(Task) ? Task.FromCanceled(new CancellationToken(true)) : null));
            // The row is inserted before Init, so it is present when Init runs.
            Db.Insert(new StudyCustom { Key = "PatientPINLength", Value = "4" });
            StudyCustomHelper.Init();
        }

        protected Patient NewPatient(string number = "S-001")
        {
            var patient = new Patient { Id = Guid.NewGuid(), PatientNumber = number, SiteId = Guid.NewGuid(), PatientStatusTypeId = 1, EnrolledDate = DateTimeOffset.Now };
            Patients.CreatePatient(patient, new List<PatientAttribute>());
            return patient;
        }

        public void Dispose()
        {
            // The connection is closed first, so the database file is no longer held open when the
            // folder is deleted recursively.
            Db.Close();
            Directory.Delete(folder, true);
        }
    }
}
