/*
 * Reports errors and events to App Center. Each public call first builds a log entry with method,
 * class or view-model name, user, local time, protocol, environment, device, patient and
 * diary-taker details. For errors, the error data is then serialized to JSON, AES-encrypted with
 * the constant key, Base64-encoded into a LoggedEcoaException and sent through Crashes.TrackError;
 * events go through Analytics.TrackEvent. Both pass the entry's fields as a string property
 * dictionary plus an ErrorId or LogId.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models.Logging;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class LoggingService : ILoggingService
    {
        #region Properties
        private const string Key = "REPLACE_WITH_KEY";
        /// <summary>
        /// BouncyCastle spec for AES in ECB mode with PKCS padding: output is the input rounded up
        /// to the next 16-byte block, and an exact multiple gains a full extra block.
        /// </summary>
        private const string CipherType = "AES/ECB/PKCS5Padding";
        #endregion

        #region SendLog
        public void SendErrorLog(Exception exception, string methodName, string className, Object errorData)
        {
            ErrorLog errorLog = CreateErrorLog(exception, methodName, errorData, className);
            SendErrorLog(exception, errorLog);
        }


        public void SendErrorLog(Exception exception, string methodName, BaseViewModel viewModel, Object errorData)
        {
            ErrorLog errorLog = CreateErrorLog(exception, methodName, errorData, viewModel: viewModel);
            SendErrorLog(exception, errorLog);
        }

        public void SendLogEvent(string logEventName, string methodName, string className, Object logData)
        {
            LogEvent logEvent = CreateLogEvent(methodName, logData, className);
            SendLogToAppCenter(logEventName, logEvent);
        }

        public void SendLogEvent(string logEventName, string methodName, BaseViewModel viewModel, Object logData)
        {
            LogEvent logEvent = CreateLogEvent(methodName, logData, viewModel: viewModel);
            SendLogToAppCenter(logEventName, logEvent);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// App Center receives a LoggedEcoaException built from the original exception and the
        /// encrypted error data, not the original exception alone.
        /// </summary>
        private void SendErrorLog(Exception exception, ErrorLog errorLog)
        {
            LoggedEcoaException errorLogException = CreateEcoaException(exception, errorLog);
            SendErrorToAppCenter(errorLogException, errorLog);
        }

        private LoggedEcoaException CreateEcoaException(Exception exception, ErrorLog errorLog)
        {
            // Only ErrorData is serialized and encrypted; the entry's other fields go to App
            // Center as plain property values.
            var errorDataJsonObject = JSONHelper.SerializeObject(errorLog.ErrorData, Formatting.None, timeZoneInfo: DateTimeHelper.timeZoneInfo);
            return new LoggedEcoaException(EncryptString(Key, errorDataJsonObject), exception);
        }

        private void SendLogToAppCenter(string logEventName, LogEvent logEvent)
        {
            var logEventProperties = CreateLogPropertyDictionary(logEvent);
            logEventProperties.Add("LogId", logEvent.LogId.ToString());
            Analytics.TrackEvent(logEventName, logEventProperties);
        }


        private void SendErrorToAppCenter(Exception exception, ErrorLog errorLog)
        {
            var errorProperties = CreateLogPropertyDictionary(errorLog);
            errorProperties.Add("ErrorId", errorLog.ErrorId.ToString());
            Crashes.TrackError(exception, errorProperties);
        }

        /// <summary>
        /// Null values are allowed in a Dictionary. LocalTime is formatted by the current culture.
        /// The ErrorId or LogId added afterwards never clashes with these ten keys.
        /// </summary>
        private Dictionary<string, string> CreateLogPropertyDictionary(IYPrimeLog log)
        {
            return new Dictionary<string, string>
            {
                { "AppEnvironment", log.AppEnvironment },
                { "LocalTime", log.LocalTime.ToString()},
                { "Protocol", log.Protocol },
                { "ClassName", log.ClassName },
                { "MethodName", log.MethodName },
                { "UserName", log.UserName },
                { "DeviceId", log.ClientData.DeviceId },
                { "AssetTag", log.ClientData.AssetTag },
                { "PatientNumber", log.ClientData.PatientNumber },
                { "DiaryTakerName", log.ClientData.DiaryTakerName }
            };
        }
        #endregion

        #region Create Logging Entries
        /// <summary>
        /// A view model overrides className with its own type name and is the only source of
        /// UserName; without one, UserName, PatientNumber and DiaryTakerName stay null.
        /// </summary>
        private IYPrimeLog CreateLogEntry(string methodName, string className = null, BaseViewModel viewModel = null)
        {
            var log = new CaltaTroLog
            {
                MethodName = methodName,
                ClassName = viewModel?.GetType()?.Name ?? className,
                UserName = viewModel?.CurrentUserName,
                LocalTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now),
                Protocol = StudyCustomHelper.GetStudyCustomValue("Protocol", string.Empty),
                AppEnvironment = AppHelper.AppEnvironment,
            };

            var clientData = new EcoaClientDataLog
            {
                AssetTag = AppHelper.AssetTag,
                DeviceId = AppHelper.DeviceId
            };

            if (viewModel != null)
            {
                // A caregiver diary taker is logged by caregiver type name and a patient by
                // patient number; any other type, or none, gives null.
                clientData.DiaryTakerName = viewModel.CurrentDiaryTaker is CaltaTro.eCOA.Mobile.Shared.Models.CareGiver ?
                (viewModel.CurrentDiaryTaker as CaltaTro.eCOA.Mobile.Shared.Models.CareGiver)?.CareGiverType?.TypeName :
                (viewModel.CurrentDiaryTaker as CaltaTro.eCOA.Mobile.Shared.Models.Patient)?.PatientNumber;
                clientData.PatientNumber = viewModel.CurrentPatient?.PatientNumber;
            }

            log.ClientData = clientData;
            return log;
        }

        private LogEvent CreateLogEvent(string methodName, Object logData, string className = null, BaseViewModel viewModel = null)
        {
            return new LogEvent(CreateLogEntry(methodName, className, viewModel))
            {
                LogData = logData
            };
        }

        private ErrorLog CreateErrorLog(Exception exception, string methodName, Object errorData, string className = null, BaseViewModel viewModel = null)
        {
            return new ErrorLog(CreateLogEntry(methodName, className, viewModel))
            {
                Exception = exception.GetType().Name,
                ErrorData = errorData
            };
        }

        /// <summary>
        /// The key's UTF-8 bytes are the AES key, so their length must be a valid AES key size or
        /// Init throws. Example: 20 bytes of JSON pad to 32 bytes of ciphertext, which Base64 turns
        /// into 44 characters.
        /// </summary>
        private String EncryptString(string key, string toEncrypt)
        {
            Byte[] keyArray = System.Text.Encoding.UTF8.GetBytes(key);
            Byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);
            IBufferedCipher cipher = CipherUtilities.GetCipher(CipherType);
            cipher.Init(true, new Org.BouncyCastle.Crypto.Parameters.KeyParameter(keyArray));
            Byte[] toReturnArray = cipher.DoFinal(toEncryptArray);

            return Convert.ToBase64String(toReturnArray);
        }
        #endregion
    }
}
