using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using SQLite.Net.Interop;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
	/// <summary>
	/// Table sets are grouped by lifetime: configuration data is global to the device,
	/// transactional data belongs to the logged-in patient, and app tables hold alarms and the
	/// upload queue.
	/// </summary>
	public static class DatabaseHelper
	{
		/// <summary>
		/// Creates all tables.
		/// </summary>
		/// <param name="db">Db.</param>
		public static void CreateAllTables(SQLiteConnectionWithLock db)
		{
			CreateTables(db, GetConfigurationTypes());
			CreateTables(db, GetTransactionalTypes());
			CreateTables(db, GetAppTypes());
		}

		/// <summary>
		/// Despite the name this drops only the transactional tables, the same set as
		/// DropTransactionalTables; app tables are left in place.
		/// </summary>
		public static void DropAppTables(SQLiteConnectionWithLock db)
		{
			DropTables(db, GetTransactionalTypes());
		}

		public static void CreateAppTables(SQLiteConnectionWithLock db)
		{
			CreateTables(db, GetTransactionalTypes());
		}

		/// <summary>
		/// Drops the transactional tables.
		/// </summary>
		/// <param name="db">Db.</param>
		public static void DropTransactionalTables(SQLiteConnectionWithLock db)
		{
			DropTables(db, GetTransactionalTypes());
		}

		/// <summary>
		/// Creates the transactional tables.
		/// </summary>
		/// <param name="db">Db.</param>
		public static void CreateTransactionalTables(SQLiteConnectionWithLock db)
		{
			CreateTables(db, GetTransactionalTypes());
		}

		/// <summary>
		/// Drops the configuration tables.
		/// </summary>
		/// <param name="db">Db.</param>
		public static void DropConfigurationTables(SQLiteConnectionWithLock db)
		{
			DropTables(db, GetConfigurationTypes());
		}

		/// <summary>
		/// Creates the configuration tables.
		/// </summary>
		/// <param name="db">Db.</param>
		public static void CreateConfigurationTables(SQLiteConnectionWithLock db)
		{
			CreateTables(db, GetConfigurationTypes());
		}

		/// <summary>
		/// Deletes rows but keeps table schemas, and leaves the audit tables of configuration
		/// models untouched.
		/// </summary>
		public static void TruncateConfigurationTables(SQLiteConnectionWithLock db)
		{
			foreach (var type in GetConfigurationTypes())
			{
				// The table name is taken from the CLR type name, so this relies on each model
				// mapping to a table named exactly like its class.
				var query = "DELETE FROM " + type.Name + ";";
				db.Execute(query);
			}
		}

		/// <summary>
		/// Drops the tables.
		/// </summary>
		/// <param name="db">Db.</param>
		/// <param name="types">Types.</param>
        private static void DropTables(SQLiteConnectionWithLock db, List<Type> types)
		{
			foreach (var type in types)
			{
				// Each type is dropped on its own so that one failure is logged and the remaining
				// tables are still dropped.
				try
				{
					db.DropTable(type);
					//If the model has an audit hook or is manually tied into audit, drop the associated audit table
					if (AuditHelper.IsAuditModel(type))
					{
						AuditHelper.DropAuditTable(db, type);
					}
				}
				catch (Exception e)
				{
					PlatformUtility.Platform.WriteLog("Failed to Drop Table: " + e?.Message);
				}
			}
			// Commit runs once after the whole loop, whether or not any individual drop failed.
			db.Commit();
		}

		/// <summary>
		/// Creates the tables.
		/// </summary>
		/// <param name="db">Db.</param>
		/// <param name="types">Types.</param>
		private static void CreateTables(SQLiteConnectionWithLock db, List<Type> types)
		{
			// Unlike DropTables there is no per-type catch, so the first failing CreateTable stops
			// the loop and later types are not created.
			foreach (var type in types)
			{
				db.CreateTable(type);
				//If the model has an audit hook or is manually tied into audit, create the associated audit table
				if (AuditHelper.IsAuditModel(type))
				{
					// Audit tables are created right after their model table and only for models
					// AuditHelper reports as audited.
					AuditHelper.CreateAuditTable(db, type);
				}
			}
			db.Commit();
		}

		private static List<Type> GetAppTypes()
		{
			var appTypes = new List<Type>
			{
			typeof(MobileAlarmSchedule),
			typeof(UploadQueue)
			};

			return appTypes;
		}

		/// <summary>
		/// Gets the transactional types.
		/// - Data created on the device (like 'DiaryEntries') and linked to a specific patient (by a 'patientGUID' property) 
		/// - Any data from the device 'seeded' after login.  (AdaptestQuestions, Security questions)
		/// </summary>
		/// <returns>The transactional types.</returns>
		private static List<Type> GetTransactionalTypes()
		{
			var transactionalTypes = new List<Type>
			{
			typeof(AdaptestQuestion),
			typeof(AdaptestSettingsFile),
			typeof(AnswerScore),
			typeof(MissedVisitReason),
			typeof(CareGiver),
			typeof(SecurityQuestion),
			typeof(PatientAttribute),
			typeof(Answer),
			typeof(DiaryEntry),
			typeof(PatientVisit),
			typeof(Patient),
			typeof(Device),
			typeof(Site),
			typeof(SiteLanguage),
			typeof(SystemAction),
			typeof(SystemActionStudyRole),
			typeof(StudyUserRole),
			typeof(StudyUser),
			typeof(InputFieldTypeResult),
			typeof(QuestionInputFieldTypeResult),
			typeof(ScreenReportDialog)
			};

			return transactionalTypes;
		}

		/// <summary>
		/// Gets the configuration types.
		/// - data downloaded as part of sync that is considered 'global' for the device
		/// </summary>
		/// <returns>The configuration types.</returns>
		private static List<Type> GetConfigurationTypes()
		{
			var configurationTypes = new List<Type>
			{
			typeof(CareGiverType),
			typeof(PatientAttributeConfigurationMapper),
			typeof(PatientAttributeConfigurationDetailChoice),
			typeof(PatientAttributeConfigurationDetail),
			typeof(ASPNET_GLOBALIZATION_RESOURCES),
			typeof(Choice),
			typeof(DiaryPage),
			typeof(Language),
			typeof(Question),
			typeof(Questionnaire),
			typeof(PageNavigation),
			typeof(PageValidation),
			typeof(StudyCustom),
			typeof(Visit),
			typeof(VisitQuestionnaire),
			typeof(Models.BusinessRule),
			typeof(StudyFile),
			typeof(StudyFileQuestion),
			typeof(StudyFileChoice),
			typeof(MobileAlarm),
			typeof(MobileAlarmMobileAlarmConfigurationType),
			typeof(VersionInformation),
			typeof(StudyRole),
			typeof(Country)
			};

			return configurationTypes;
		}
	}
}
