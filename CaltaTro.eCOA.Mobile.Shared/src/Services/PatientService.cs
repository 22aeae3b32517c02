/*
 * Reads and writes patient, login, attribute and diary data in a local SQLite database through the
 * connection handed to the base class. Display text for questions, choices and attributes is
 * filled in from ILanguageService translation keys. Attribute business rules are passed to
 * IRuleService. Each write method here sets IsDirty to true and then goes through UpdateWithAudit
 * or InsertWithAudit. The diary methods build on each other: GetEditableQuestionnaireDiaryEntries
 * loads entries through GetQuestionnaireDiaryEntries and fills their Answers through
 * GetDiaryEntryAnswersForSummary, and GetCompletedDiaryQuestions needs entries whose Answers are
 * already filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.EncryptionLibrary;
using SQLite.Net;
using SQLiteNetExtensions.Extensions;


namespace CaltaTro.eCOA.Mobile.Shared.Services
{
	public class PatientService : BaseService, IPatientService
	{
		private readonly ILanguageService _languageService;
		private readonly IRuleService _ruleService;

		public PatientService(SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService, IRuleService ruleService) : base(sqliteConnection)
		{
			_languageService = languageService;
			_ruleService = ruleService;
		}

		/// <summary>
		/// Stores the answer exactly as given, unlike UpdatePin, which encrypts. The same object is
		/// changed and returned.
		/// </summary>
		public IDiaryTaker UpdateSecurityQuestion(IDiaryTaker diaryTaker, Guid securityQuestionId,
			string securityAnswer)
		{
			diaryTaker.SecurityQuestionId = securityQuestionId;
			diaryTaker.SecurityAnswer = securityAnswer;
			diaryTaker.IsDirty = true;
			db.UpdateWithAudit(diaryTaker);

			return diaryTaker;
		}

		public IDiaryTaker UpdatePin(IDiaryTaker diaryTaker, string pin)
		{
			// The encryptor is keyed on the diary taker's Id string, the same key form
			// GetDefaultPINEncrypted uses. Setting a new PIN also clears the temporary flag, the
			// failed attempt count and the lockout, which unlocks the account.
			var encrypt = new PasswordEncrypt(diaryTaker.Id.ToString());
			diaryTaker.Pin = encrypt.Encrypt(pin);
			diaryTaker.IsTempPin = false;
			diaryTaker.IsDirty = true;
			diaryTaker.AccessFailedCount = 0;
			diaryTaker.LockoutEnabled = false;
			db.UpdateWithAudit(diaryTaker);

			return diaryTaker;
		}

		public Patient GetPatientById(Guid patientId)
		{
			// SingleOrDefault returns null when no row matches and throws if more than one row has
			// this Id.
			var patient = db.Query<Patient>("SELECT * FROM Patient WHERE Id = ?", patientId)
				.SingleOrDefault();

			return patient;
		}

		/// <summary>
		/// Only the length is checked, so any four characters pass. A null answer throws instead of
		/// returning false.
		/// </summary>
		public bool ValidSecurityAnswer(string answer)
		{
			return answer.Length == 4;
		}

		public IDiaryTaker UpdateLoginAttempts(IDiaryTaker diaryTaker, bool success)
		{
			// A successful login with no earlier failures returns at once, with no database write.
			// Otherwise success resets the count to 0 and failure adds 1. Lockout turns on once
			// the count reaches MaxPatientLoginAttempts. Example: with a maximum of 3 and a count
			// of 2, a failure makes the count 3 and sets LockoutEnabled; a later success sets the
			// count back to 0 and clears the lockout.
			if (success && diaryTaker.AccessFailedCount == 0) return diaryTaker;

			diaryTaker.AccessFailedCount = success ? 0 : diaryTaker.AccessFailedCount + 1;
			diaryTaker.LockoutEnabled = diaryTaker.AccessFailedCount >= StudyCustomHelper.MaxPatientLoginAttempts;
			diaryTaker.IsDirty = true;
			db.UpdateWithAudit(diaryTaker, false);

			return diaryTaker;
		}

		public List<PatientAttributeConfigurationDetail> GetPatientAttributeConfigurationDetails(Guid siteId)
		{
			// Get is used rather than Find, so a site id with no row raises an exception instead
			// of giving an empty list.
			var site = db.Get<Site>(siteId);
			var countryId = site.CountryId;

			// This selects the detail ids mapped to the site's country. The next query keeps only
			// the details whose Id is among them, and each kept detail is then translated.
			var patientAttributeConfigurationsForCountry = db.Table<PatientAttributeConfigurationMapper>()
				.Where(m => m.CountryId == countryId)
				.Select(p => p.PatientAttributeConfigurationDetailId);

			var patientAttributeConfigurationList = db.Table<PatientAttributeConfigurationDetail>()
				.Where(p => patientAttributeConfigurationsForCountry.Contains(p.Id))
				.ToList();

			foreach (var item in patientAttributeConfigurationList)
			{
				TranslatePatientAttributeConfigurationDetail(_languageService, item);
			}

			return patientAttributeConfigurationList;
		}

		public List<PatientAttributeConfigurationDetailChoice> GetPatientAttributeConfigurationDetailChoices(
			Guid patientAttributeConfigurationDetailId)
		{
			var choices = db.Table<PatientAttributeConfigurationDetailChoice>()
				.Where(c => c.PatientAttributeConfigurationDetailId ==
				            patientAttributeConfigurationDetailId).ToList();

			foreach (var i in choices)
			{
				i.Text = _languageService.GetGlobalizationResource(i.TranslationKey);
			}

			return choices;
		}

		/// <summary>
		/// ValueDisplayValue is set only when a value description key exists. Otherwise it keeps
		/// whatever value it already had.
		/// </summary>
		private void TranslatePatientAttributeConfigurationDetail(ILanguageService languageService,
			PatientAttributeConfigurationDetail detail)
		{
			detail.DisplayValue = languageService.GetGlobalizationResource(detail.TranslationKey);

			if (!string.IsNullOrWhiteSpace(detail.ValueDescriptionTranslationKey))
			{
				detail.ValueDisplayValue =
					languageService.GetGlobalizationResource(detail.ValueDescriptionTranslationKey);
			}
		}

		public List<SecurityQuestion> GetSecurityQuestions()
		{
			var questions = db.Table<SecurityQuestion>().ToList();

			foreach (var q in questions)
			{
				q.DisplayValue = _languageService.GetGlobalizationResource(q.TranslationKey);
			}

			return questions;
		}

		public SecurityQuestion GetSecurityQuestion(Guid id)
		{
			// Like GetPatientAttributeConfigurationDetails, this uses Get, so an unknown id throws
			// rather than returning null.
			var q = db.Get<SecurityQuestion>(id);
			q.DisplayValue = _languageService.GetGlobalizationResource(q.TranslationKey);

			return q;
		}

		public List<Patient> GetAllActivePatients(Guid? siteId)
		{
			// Removed statuses are already dropped by GetPatientStatusTypes, so here only active
			// ones are kept. A null siteId matches patients at every site.
			var validStatuses = GetPatientStatusTypes().Where(ps => ps.IsActive == true && ps.IsRemoved == false).Select(ps => ps.Id).ToList();

			var activePatients = db.Table<Patient>().Where(p => (siteId == null || p.SiteId == siteId) && validStatuses.Contains(p.PatientStatusTypeId)).OrderBy(p => p.PatientNumber).ToList();
			return activePatients;
		}

		public List<PatientStatusTypeListItem> GetPatientStatusTypes()
		{
			var list = new List<PatientStatusTypeListItem>();
            
            foreach (var ps in Enumeration<int>.GetAll<PatientStatusType>().Where(ps => !ps.IsRemoved))
            {
                list.Add(new PatientStatusTypeListItem(ps.Id, ps.Name, ps.IsActive, ps.PatientStatusDescription, ps.IsRemoved));
            }

            return list;
        }

		public int GetPatientStatusTypeId(Guid patientId)
		{
			var p = db.Get<Patient>(patientId);

			return p.PatientStatusTypeId;
		}

		public List<PatientAttribute> GetPatientAttributes(Guid patientId)
		{
			// Details for all of the patient's attributes are loaded in one query. Choices are
			// loaded by a separate query for each attribute. Single throws if an attribute points
			// to a detail id that has no row.
			var list = db.Table<PatientAttribute>().Where(p => p.PatientId == patientId).ToList();

			var patientConfigIds = list.Select(p => p.PatientAttributeConfigurationDetailId);
			var patientConfigs = db.Table<PatientAttributeConfigurationDetail>().Where(p => patientConfigIds.Contains(p.Id)).ToList();

			foreach (var patientAttribute in list)
			{
				patientAttribute.PatientAttributeConfigurationDetail = patientConfigs.Single(p => p.Id == patientAttribute.PatientAttributeConfigurationDetailId);
				patientAttribute.PatientAttributeConfigurationDetail.PatientAttributeConfigurationDetailChoices =
					db.Table<PatientAttributeConfigurationDetailChoice>().Where(pacdc =>
						pacdc.PatientAttributeConfigurationDetailId ==
						patientAttribute.PatientAttributeConfigurationDetail.Id).ToList();

				foreach (var c in patientAttribute.PatientAttributeConfigurationDetail
					.PatientAttributeConfigurationDetailChoices)
				{
					c.Text = _languageService.GetGlobalizationResource(c.TranslationKey);
				}

				TranslatePatientAttributeConfigurationDetail(_languageService,
					patientAttribute.PatientAttributeConfigurationDetail);
			}

			return list;
		}

		public bool PatientExists(string patientNumber)
		{
			return db.Table<Patient>().Any(p => p.PatientNumber == patientNumber);
		}

		public int GetMinPatientNumber()
		{
			// If there is no MinPatientNumber row, Find gives null and the ?. gives a null string.
			// TryParse then fails and leaves 0, and a non-numeric value also gives 0.
			int.TryParse(db.Find<StudyCustom>("MinPatientNumber")?.Value, out var minPatientNumber);
			return minPatientNumber;
		}

		public List<Answer> GetDiaryEntryAnswersForSummary(DiaryEntry diaryEntry)
		{
			// Only questions with a non-empty summary key are included, so answers to other
			// questions never appear in the summary. Archived answers are also left out.
			var questions = db.Table<Question>().Where(q => q.QuestionnaireId == diaryEntry.QuestionnaireId && q.SummaryDisplayTextKey != null && q.SummaryDisplayTextKey != "").ToList();
			var questionIds = questions.Select(q => q.Id);

			var answers = db.Table<Answer>()
				.Where(a => a.DiaryEntryId == diaryEntry.Id && questionIds.Contains(a.QuestionId) && !a.IsArchived).ToList();

			var answerChoiceIds = answers.Select(a => a.ChoiceId);
			var answerChoices = db.Table<Choice>().Where(c => answerChoiceIds.Contains(c.Id)).ToList();

			foreach (var answer in answers)
			{
				answer.DiaryEntry = diaryEntry;
				answer.Question = questions.Single(q => q.Id == answer.QuestionId);
				answer.Question.TranslatedSummaryDisplay =
					_languageService.GetGlobalizationResource(answer.Question.SummaryDisplayTextKey);
				// Answers without a ChoiceId keep only their question. For the rest, Single throws
				// if the chosen Choice row is missing.
				if (!answer.ChoiceId.HasValue) continue;
				answer.Choice = answerChoices.Single(c => c.Id == answer.ChoiceId);
				answer.Choice.ChoiceDisplayText =
					_languageService.GetGlobalizationResource(answer.Choice.OptionTranslationKey);
			}

			return answers;
		}

		public List<DiaryEntry> GetQuestionnaireDiaryEntries(Guid patientId, Guid questionnaireId)
		{
			return db.Table<DiaryEntry>()
				.Where(e => e.PatientId == patientId && e.QuestionnaireId == questionnaireId)
				.ToList();
		}

		public List<DiaryEntry> GetEditableQuestionnaireDiaryEntries(Guid patientId, Questionnaire questionnaire)
		{
			var entries = new List<DiaryEntry>();
			var diaryEntries = GetQuestionnaireDiaryEntries(patientId, questionnaire.Id);

			// if editing is enabled, show entries up to the end of the editable date range (otherwise, use PreviousDaysEntry since previous days edit would be 0)
			if (questionnaire.PreviousDaysEntry > 0)
			{
				// Example: with PreviousDaysEntry 3, AllowEdit true and PreviousDaysEdit 1, the
				// two newest entries are kept. With AllowEdit false, the four newest are kept.
				// When PreviousDaysEntry is 0 or less, every entry is kept.
				var numberOfDaysBackToShow =
					questionnaire.AllowEdit ? questionnaire.PreviousDaysEdit : questionnaire.PreviousDaysEntry;
				diaryEntries = diaryEntries.OrderByDescending(de => de.DiaryDate).Take(numberOfDaysBackToShow + 1).ToList();
			}

			foreach (var de in diaryEntries)
			{
				de.Questionnaire = questionnaire;
				// Answers are put in AnswerOrder so that each summary lists them in a fixed
				// sequence.
				de.Answers = GetDiaryEntryAnswersForSummary(de).OrderBy(a => a.AnswerOrder).ToList();
				de.DiaryDateSummaryTitleText = _languageService.GetGlobalizationResource("lblDate");

				entries.Add(de);
			}

			// The returned list is ordered newest first, whether or not the earlier trimming step
			// ran.
			return entries.OrderByDescending(de => de.DiaryDate).ToList();
		}

		public List<Question> GetCompletedDiaryQuestions(Guid questionnaireId, List<DiaryEntry> diaryEntries)
		{
			// Each entry's Answers must already be filled, for example by
			// GetEditableQuestionnaireDiaryEntries. Questions are found by id across all entries,
			// so a question answered on several days appears only once.
			var answerQuestionIds = diaryEntries.SelectMany(de => de.Answers).Select(a => a.QuestionId).Distinct().ToList();

			var questions = db.Table<Question>().Where(q => q.QuestionnaireId == questionnaireId && answerQuestionIds.Contains(q.Id)).ToList();

			foreach (var question in questions)
			{
				question.TranslatedSummaryDisplay =
					_languageService.GetGlobalizationResource(question.SummaryDisplayTextKey);
			}

			return questions;
		}

		public DiaryEntry GetHydratedEditableDiaryEntry(Guid diaryEntryId)
		{
			// This returns null when no entry has the id. When one is found, its in-memory Answers
			// list is cleared before it is returned.
			var diaryEntry = db.GetAllWithChildren<DiaryEntry>(de => de.Id == diaryEntryId).FirstOrDefault();
			diaryEntry?.Answers.Clear();
			return diaryEntry;
		}

		public List<DiaryEntry> GetPatientDiaryEntries(Guid patientId)
		{
			var diaryEntries = db.Table<DiaryEntry>().Where(e => e.PatientId == patientId).ToList();

			return diaryEntries;
		}

		public void UpdatePatient(Patient patient, List<PatientAttribute> patientAttributes = null)
		{
			patient.IsDirty = true;

			db.UpdateWithAudit(patient);

			// With no attribute list, only the patient row is updated.
			if (patientAttributes == null)
			{
				return;
			}

			foreach (var patientAttribute in patientAttributes)
			{
				patientAttribute.PatientId = patient.Id;
				patientAttribute.IsDirty = true;
				// A null AttributeValue is stored as an empty string, both here and in
				// CreatePatient.
				patientAttribute.AttributeValue = patientAttribute.AttributeValue ?? "";
				db.UpdateWithAudit(patientAttribute);
			}
		}

		/// <summary>
		/// patientAttributes must not be null, because the loop would throw after the patient had
		/// already been inserted. The patient is inserted first, and its Id is then copied into
		/// each attribute.
		/// </summary>
		public void CreatePatient(Patient patient, List<PatientAttribute> patientAttributes)
		{
			patient.IsDirty = true;
			patient.ConfigurationId = AppHelper.ConfigurationId;

			db.InsertWithAudit(patient);

			foreach (var patientAttribute in patientAttributes)
			{
				patientAttribute.PatientId = patient.Id;
				patientAttribute.IsDirty = true;
				patientAttribute.AttributeValue = patientAttribute.AttributeValue ?? "";
				db.InsertWithAudit(patientAttribute);
			}
		}

		public string GetDefaultPINEncrypted(string patientId)
		{
			var encryptor = new PasswordEncrypt(patientId);

			// The default PIN counts up from 1 for StudyCustomHelper.PatientPINLength numbers. A
			// length of 4 gives "1234", which is then encrypted with the patient id as the key.
			var defaultPIN = string.Join("", Enumerable.Range(1, StudyCustomHelper.PatientPINLength).Select(c => c.ToString()));

			return encryptor.Encrypt(defaultPIN);
		}

		public bool DiaryEntriesAreCompliant(Patient Patient, int PreviousDaysEntry, Guid QuestionnaireId)
		{
			// Compliance means one entry for each day from the check date through today. Example:
			// with PreviousDaysEntry 7 and enrollment 3 days ago, the check date moves to the
			// enrollment date and the day count becomes 3. The check then passes only when there
			// are exactly 4 entries dated from enrollment onward.
			var diaryCheckDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now).AddDays(PreviousDaysEntry * -1);
			if (diaryCheckDate.Date < DateTimeHelper.GetLocalTimeByTimeZone(Patient.EnrolledDate).Date)
			{
				diaryCheckDate = DateTimeHelper.GetLocalTimeByTimeZone(Patient.EnrolledDate).Date;
				var today = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now).Date;
				PreviousDaysEntry = (int)today.Subtract(diaryCheckDate.Date).TotalDays;
			}

			var diaryEntries = GetQuestionnaireDiaryEntries(Patient.Id, QuestionnaireId).Where(de => de.DiaryDate.Date >= diaryCheckDate.Date);

			return diaryEntries.Count() == PreviousDaysEntry + 1;
		}

		public DateTimeOffset NextDiaryDate(Patient Patient, int PreviousDaysEntry, Guid QuestionnaireId)
		{
			var oldestDate = GetOldestPreviousEntryDate(Patient, PreviousDaysEntry);

			var diaryCheckDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now).AddDays(PreviousDaysEntry * -1);
			// The later of the enrollment-limited date and "now minus PreviousDaysEntry days"
			// becomes the start of the window.
			if (diaryCheckDate > oldestDate)
			{
				oldestDate = diaryCheckDate;
			}
			
			var diaryEntries = GetQuestionnaireDiaryEntries(Patient.Id, QuestionnaireId).Where(de => de.DiaryDate.Date >= oldestDate.Date);

			// With no entries in the window, the start of the window is the next date, and it
			// keeps the current time of day.
			if (!diaryEntries.Any())
			{
				return oldestDate;
			}

			// Otherwise the result is midnight of the day after the latest entry. Example: if the
			// latest entry is yesterday's, the result is today.
			var lastEntry = diaryEntries.OrderByDescending(de => de.DiaryDate).First().DiaryDate.AddDays(1).Date;

			return lastEntry;
		}

		private DateTimeOffset GetOldestPreviousEntryDate(Patient Patient, int previousDaysEntry)
		{
			var now = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
			var patientDaysInStudy = (now.Date - DateTimeHelper.GetLocalTimeByTimeZone(Patient.EnrolledDate).Date).Days;

			// If entry into past days is not allowed, or the patient enrolled today or later, the
			// current local time is returned.
			if (previousDaysEntry <= 0 || patientDaysInStudy <= 0)
			{
				return now;
			}

			// The look-back is the smaller of the allowed days and the days in study. Example: 5
			// allowed days and enrollment 2 days ago give now minus 2 days.
			var daysBack = previousDaysEntry <= patientDaysInStudy ? previousDaysEntry : patientDaysInStudy;

			now = now.AddDays(daysBack * -1); // days back is how far back, eligible questionnaire dates can be
			return now;
		}

		public string GetPatientStatusDescription(int patientStatusTypeId)
		{
			// An id with no matching status type gives null. An id that more than one type shares
			// throws.
			return Enumeration<int>.GetAll<PatientStatusType>()
				.SingleOrDefault(p => p.Id == patientStatusTypeId)?.PatientStatusDescription;
		}

		public bool PatientStatusIsValid(int patientStatusTypeId)
		{
			var status = Enumeration<int>.GetAll<PatientStatusType>()
				.SingleOrDefault(p => p.Id == patientStatusTypeId);
			// An unknown id is treated as invalid rather than raising an exception.
			if (status == null) return false;
			return status.IsActive && !status.IsRemoved;
		}

		public bool PatientHasCaregivers(Guid patientId)
		{
			return db.Table<CareGiver>().Any(c => c.PatientId == patientId);
		}

		public bool PatientAttributePassesBusinessRule(PatientAttributeConfigurationDetail attribute, Guid? patientId,
			Guid? siteId)
		{
			// An attribute with no business rule always passes. Otherwise the result of the rule,
			// run with the attribute's true/false indicator, decides.
			if (!attribute.BusinessRuleId.HasValue) return true;

			return _ruleService.ExecuteBusinessRule(attribute.BusinessRuleId.Value, patientId, siteId,
				attribute.BusinessRuleTrueFalseIndicator).ExecutionResult;
		}

		public Patient GetPatient(Guid? patiendId, bool isSiteBased)
		{
			// This returns null for site-based use or when no id is given, and otherwise looks the
			// patient up by id.
			if (!patiendId.HasValue || isSiteBased) return null;
			return GetPatientById(patiendId.Value);
		}
	}
}
