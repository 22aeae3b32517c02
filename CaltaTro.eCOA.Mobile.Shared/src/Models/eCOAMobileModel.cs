/*
 * Declares the SQLite-Net table models the mobile app keeps locally for study configuration and
 * users: questionnaires and their questions, sites and site languages, study files, roles, system
 * actions, users, visits, version information and an upload queue. The attributes drive the
 * mapping: PrimaryKey and MaxLength shape each column, while Ignore marks values that live only in
 * memory and are filled at runtime, such as translated text, enabled or visible state and status
 * flags. The SQLiteNetExtensions relationship attributes join rows through the Guid foreign-key
 * properties. Navigations marked CascadeRead are loaded with their parent when children are read;
 * the rest are not cascaded on read. ValidationResult stands apart, giving static factories for
 * success, warning and failure results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;
namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// One item shown on a questionnaire or diary page; it persists translation keys and layout
    /// settings, and carries the translated text and UI state as in-memory fields.
    /// </summary>
    [TableAttribute("Question")]

    public class Question : IQuestion, IConfigurationModel
    {
        /// <summary>
        /// Starts Choices and Answers as empty lists so a newly built question can be iterated or
        /// added to without a null check.
        /// </summary>
        public Question()
        {
            Choices = new List<Choice>();
            Answers = new List<Answer>();
        }

        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        /// <summary>
        /// The key is the stored column; the text shown to the user sits in QuestionText, which is
        /// marked Ignore and is never written to the table.
        /// </summary>
        public string QuestionTranslationKey { get; set; }

        [IgnoreAttribute]
        public string QuestionText { get; set; }

        [MaxLengthAttribute(255)]
        public string Description { get; set; }

        /// <summary>
        /// Sequence, PageNumber and GroupNumber are nullable, so a row may leave its position unset
        /// and any code ordering questions by them must handle null.
        /// </summary>
        public int? Sequence { get; set; }

        public int? PageNumber { get; set; }

        public int? GroupNumber { get; set; }

        /// <summary>
        /// Bounds are stored as text of at most 50 characters, so one column serves whatever kind
        /// of value the input uses and readers must parse it themselves.
        /// </summary>
        [MaxLengthAttribute(50)]
        public string MinValue { get; set; }

        [MaxLengthAttribute(50)]
        public string MaxValue { get; set; }

        public bool AutoResizeChoices { get; set; }

        public bool IsActive { get; set; }

        public bool IsRequired { get; set; }

        public bool IsInstruction { get; set; }

        /// <summary>
        /// Same key and display-text pairing as the question text: the key persists, and
        /// MinValueDisplayText and MaxValueDisplayText are filled in memory.
        /// </summary>
        public string MinValueTextKey { get; set; }

        [IgnoreAttribute]
        public string MinValueDisplayText { get; set; }

        public string MaxValueTextKey { get; set; }

        [IgnoreAttribute]
        public string MaxValueDisplayText { get; set; }

        public bool IsLandscapeOrientation { get; set; }

        public string InputDisplayText { get; set; }

        public string SummaryDisplayTextKey { get; set; }

        [IgnoreAttribute]
        public string TranslatedSummaryDisplay { get; set; }

        public string ChoiceOrientation { get; set; }

        /// <summary>
        /// Computed from ChoiceOrientation and marked Ignore, so it gets no column of its own.
        /// </summary>
        [IgnoreAttribute]
        public bool ShowChoicesNextToQuestion
        {
            get
            {
                // The null check comes first so a missing orientation gives false instead of
                // throwing; "Next To Question" matches under the current culture ignoring case,
                // while null or any other text such as "below" gives false.
                return ChoiceOrientation != null &&
                    ChoiceOrientation.Equals("next to question", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        public float MarginTop { get; set; }

        public float MarginLeft { get; set; }

        public float MarginBottom { get; set; }

        public float MarginRight { get; set; }

        public bool IsSticky { get; set; }

        /// <summary>
        /// A format string of up to 50 characters, kept as text for whoever formats or parses date
        /// input.
        /// </summary>
        [MaxLengthAttribute(50)]
        public string DateTimeFormat { get; set; }

        [MaxLengthAttribute(255)]
        public string Suffix { get; set; }

        public float? DecimalValue { get; set; }

        public bool LanguageSpecificHotSpotRequired { get; set; }

        /// <summary>
        /// Runtime state only; a question read from the table starts with both flags false until
        /// code sets them.
        /// </summary>
        [IgnoreAttribute]
        public bool IsEnabled { get; set; }

        [IgnoreAttribute]
        public bool IsVisible { get; set; }

        #region Relationships

        /// <summary>
        /// QuestionnaireId is non-nullable, so every question row must belong to a questionnaire,
        /// while DiaryPageId and both rule ids may be null.
        /// </summary>
        [ForeignKeyAttribute(typeof(Questionnaire))]
        public Guid QuestionnaireId { get; set; }

        /// <summary>
        /// A plain integer with no foreign-key attribute, so no relationship is loaded from it.
        /// </summary>
        public int InputFieldTypeId { get; set; }

        [ForeignKeyAttribute(typeof(DiaryPage))]
        public Guid? DiaryPageId { get; set; }

        /// <summary>
        /// Optional rule ids; the matching EnabledWhen and VisibleWhen indicator properties at the
        /// end of the class are stored alongside them.
        /// </summary>
        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? VisibleBusinessRuleId { get; set; }

        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? EnabledBusinessRuleId { get; set; }

        /// <summary>
        /// No cascade is set here, so reading a question with children leaves Questionnaire
        /// unfilled, whereas DiaryPage and Choices below are read along with it.
        /// </summary>
        [ManyToOneAttribute]
        public virtual Questionnaire Questionnaire { get; set; }

        [ManyToOneAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual DiaryPage DiaryPage { get; set; }

        [OneToManyAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<Choice> Choices { get; set; }

        /// <summary>
        /// Answers is not cascaded on read, so it keeps the empty list from the constructor unless
        /// loaded separately.
        /// </summary>
        [OneToManyAttribute]
        public virtual List<Answer> Answers { get; set; }

        #endregion

        /// <summary>
        /// Links the model to its UI control at runtime; Ignore keeps it out of the table.
        /// </summary>
        [IgnoreAttribute]
        public IQuestionControl QuestionControl { get; set; }

        /// <summary>
        /// Nullable, so a stored null stays distinct from an explicit false.
        /// </summary>
        public bool? EnabledWhenBusinessRuleTrueFalseIndicator { get; set; }

        public bool? VisibleWhenBusinessRuleTrueFalseIndicator { get; set; }
    }

    /// <summary>
    /// A configured questionnaire: its questions, diary pages, visit links and the business rules
    /// that govern it, plus runtime status fields that are not stored.
    /// </summary>
    [TableAttribute("Questionnaire")]
    public class Questionnaire : IConfigurationModel
    {
        /// <summary>
        /// Creates all five collections so they are never null on a new instance; DiaryPages is an
        /// ObservableCollection, which raises change notifications when pages are added or removed.
        /// </summary>
        public Questionnaire()
        {
            DiaryEntries = new List<DiaryEntry>();
            Questions = new List<Question>();
            VisitQuestionnaires = new List<VisitQuestionnaire>();
            DiaryPages = new ObservableCollection<DiaryPage>();
            Visits = new List<Visit>();
        }

        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        [MaxLengthAttribute(100)]
        public string TranslationKey { get; set; }

        [MaxLengthAttribute(255)]
        public string InternalName { get; set; }

        public int QuestionnaireTypeId { get; set; }

        public string URL { get; set; }

        #region Relationships

        /// <summary>
        /// Three optional rule ids, each paired with a BusinessRule navigation below that is not
        /// cascaded on read.
        /// </summary>
        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? VisibleBusinessRuleId { get; set; }

        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? EnableBusinessRuleId { get; set; }

        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? OpenEndedBusinessRuleId { get; set; }

        [ManyToOneAttribute]
        public virtual BusinessRule VisibleBusinessRule { get; set; }

        [ManyToOneAttribute]
        public virtual BusinessRule EnableBusinessRule { get; set; }

        [ManyToOneAttribute]
        public virtual BusinessRule OpenEndedBusinessRule { get; set; }

        [OneToManyAttribute]
        public virtual List<DiaryEntry> DiaryEntries { get; set; }

        /// <summary>
        /// Questions and DiaryPages cascade on read, so loading a questionnaire with children also
        /// brings its questions and pages, and each question in turn brings its choices and diary
        /// page.
        /// </summary>
        [OneToManyAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<Question> Questions { get; set; }

        [OneToManyAttribute]
        public virtual List<VisitQuestionnaire> VisitQuestionnaires { get; set; }

        [OneToManyAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual ObservableCollection<DiaryPage> DiaryPages { get; set; }

        /// <summary>
        /// Visits is reached through the VisitQuestionnaire join table, whose rows are also exposed
        /// directly in VisitQuestionnaires.
        /// </summary>
        [ManyToManyAttribute(typeof(VisitQuestionnaire))]
        public virtual List<Visit> Visits { get; set; }

        /// <summary>
        /// Optional link to an AdaptestSettingsFile row, read along with the questionnaire through
        /// the one-to-one cascade below.
        /// </summary>
        [ForeignKeyAttribute(typeof(AdaptestSettingsFile))]
        public Guid? AdaptestSettingsFileId { get; set; }

        [OneToOneAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual AdaptestSettingsFile AdaptestSettingsFile { get; set; }

        #endregion
        /// <summary>
        ///     Only used for the incoming configuration processing. This value does not indicate what the current evaluated
        ///     value of the business rule is.
        /// </summary>
        public bool? VisibleBusinessRuleTrueFalseIndicator { get; set; }

        /// <summary>
        ///     Only used for the incoming configuration processing. This value does not indicate what the current evaluated
        ///     value of the business rule is.
        /// </summary>
        public bool? EnableBusinessRuleTrueFalseIndicator { get; set; }

        public bool IsDropdownNavigationEnabled { get; set; }

        public bool ValidateQuestionnaireOnSave { get; set; }

        public bool PromptIncompletePagesOnSave { get; set; }

        public bool IsBlinded { get; set; }

        public bool DisplaySummaryScore { get; set; }

        public int PreviousDaysEntry { get; set; }

        public int PreviousDaysEdit { get; set; }

        public bool AllowEdit { get; set; }

        public bool EnforcePreviousDaysOrder { get; set; }

        public int? Sequence { get; set; }

        /// <summary>
        /// The Ignore properties from here down are in-memory status and are not columns, so they
        /// return to their defaults each time the row is read.
        /// </summary>
        [IgnoreAttribute]
        public string StatusText { get; set; }

        [IgnoreAttribute]
        public string TranslatedDisplayName { get; set; }

        [IgnoreAttribute]
        public bool AvailableToTake { get; set; }

        [IgnoreAttribute]
        public bool HasBeenTaken { get; set; }

        [IgnoreAttribute]
        public bool HasBeenReviewed { get; set; }

        [IgnoreAttribute]
        public bool RequiresActivation { get; set; }

        [IgnoreAttribute]
        public bool RequiresReview { get; set; }

        [IgnoreAttribute]
        public bool PatientIsCompliant { get; set; }

        [IgnoreAttribute]
        public DateTimeOffset? DefaultDiaryDate { get; set; }

        /// <summary>
        /// Unlike the collections above, this list is not created in the constructor and stays null
        /// until assigned.
        /// </summary>
        [IgnoreAttribute]
        public List<Guid> AllowedReviewerRoleIds { get; set; }
    }

    /// <summary>
    /// Dialog text settings keyed by a translation key string rather than a Guid.
    /// </summary>
    [TableAttribute("ScreenReportDialog")]
    public class ScreenReportDialog
    {
        [PrimaryKeyAttribute]
        public string TranslationKey { get; set; }

        public string ButtonConfirmTranslationKey { get; set; }

        public string ButtonCancelTranslationKey { get; set; }

        public string TitleTranslationKey { get; set; }
    }

    /// <summary>
    /// A selectable security question whose shown text comes from its translation key at runtime.
    /// </summary>
    [TableAttribute("SecurityQuestion")]
    public class SecurityQuestion : IDisplayText
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        public string TranslationKey { get; set; }

        [IgnoreAttribute]
        public string DisplayValue { get; set; }

        /// <summary>
        /// Explicit interface implementation: DisplayText can be read only through IDisplayText and
        /// returns DisplayValue, which is not stored.
        /// </summary>
        string IDisplayText.DisplayText
        {
            get
            {
                return DisplayValue;
            }
        }
    }

    /// <summary>
    /// A study site with contact details, its patients, devices and country.
    /// </summary>
    [TableAttribute("Site")]
    public class Site : ISite, IVersionable
    {
        /// <summary>
        /// Only Patients is created here; Devices stays null on a new site until assigned or
        /// loaded.
        /// </summary>
        public Site()
        {
            Patients = new List<Patient>();
        }

        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        public string SiteNumber { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string SiteAddress3 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string PhoneNumber { get; set; }

        public string FaxNumber { get; set; }

        public string PrimaryContact { get; set; }

        public string TimeZone { get; set; }

        public DateTime? LastUpdate { get; set; }

        [MaxLengthAttribute(255)]
        public string Notes { get; set; }

        #region Relationships

        /// <summary>
        /// CountryId and ConfigurationId carry no ForeignKey attribute; of the two, only Country
        /// has a navigation property, and it is read in cascade.
        /// </summary>
        public Guid CountryId { get; set; }

        public Guid ConfigurationId { get; set; }

        [OneToManyAttribute]
        public virtual List<Patient> Patients { get; set; }

        [OneToManyAttribute]
        public virtual List<Device> Devices { get; set; }

        [ManyToOneAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual Country Country { get; set; }

        #endregion
    }

    /// <summary>
    /// Joins a site to a language and carries the sync fields required by IDataSyncObject.
    /// </summary>
    [TableAttribute("SiteLanguage")]
    public class SiteLanguage : IDataSyncObject
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        #region Relationships

        [ForeignKeyAttribute(typeof(Site))]
        public Guid SiteId { get; set; }

        [ForeignKeyAttribute(typeof(Language))]
        public Guid LanguageId { get; set; }

        [ManyToOneAttribute]
        public virtual Language Language { get; set; }

        #endregion

        /// <summary>
        /// SyncVersion and IsDirty are the sync state for this join row.
        /// </summary>
        public int SyncVersion { get; set; }

        public bool IsDirty { get; set; }
    }

    /// <summary>
    /// Key and value settings keyed by the string Key, with an optional Group label.
    /// </summary>
    [TableAttribute("StudyCustom")]
    public class StudyCustom
    {
        [PrimaryKeyAttribute]
        public string Key { get; set; }

        public string Value { get; set; }

        public string Notes { get; set; }

        public DateTime? LastUpdate { get; set; }

        public string Group { get; set; }
    }

    /// <summary>
    /// A file tied to one language; Downloaded records whether its content has been fetched to the
    /// device.
    /// </summary>
    [TableAttribute("StudyFile")]
    public class StudyFile : IConfigurationModel
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        #region Relationships

        [ForeignKeyAttribute(typeof(Language))]
        public Guid LanguageId { get; set; }

        #endregion

        public Guid FileContentTypeId { get; set; }

        public string Name { get; set; }

        public float Size { get; set; }

        public bool Downloaded { get; set; }
    }

    public class StudyFileChoice
    {
        #region Relationships

        [ForeignKeyAttribute(typeof(StudyFile))]
        public Guid StudyFileId { get; set; }

        [ForeignKeyAttribute(typeof(Question))]
        public Guid ChoiceId { get; set; }

        #endregion
    }

    public class StudyFileQuestion
    {
        #region Relationships

        [ForeignKeyAttribute(typeof(StudyFile))]
        public Guid StudyFileId { get; set; }

        [ForeignKeyAttribute(typeof(Question))]
        public Guid QuestionId { get; set; }

        #endregion
    }

    /// <summary>
    /// Takes sync behaviour from DataSyncBase and also names IDataSyncObject and
    /// IConfigurationModel directly.
    /// </summary>
    [TableAttribute("StudyRole")]
    public class StudyRole : DataSyncBase, IDataSyncObject, IConfigurationModel
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        public string ShortName { get; set; }

        public string Description { get; set; }

        public bool IsBlinded { get; set; }

        public bool IsSiteSpecific { get; set; }

        public string Notes { get; set; }

        public DateTime? LastUpdate { get; set; }

        public bool? MultipleSites { get; set; }

        public bool AutoAssignNewSites { get; set; }
    }

    /// <summary>
    /// A user account with identity fields, lockout state and roles.
    /// </summary>
    [TableAttribute("StudyUser")]
    public class StudyUser
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        public string UserName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string SecurityQuestion { get; set; }

        public string SecurityAnswer { get; set; }

        public DateTime? LockoutEndDateUtc { get; set; }

        public bool LockoutEnabled { get; set; }

        public int AccessFailedCount { get; set; }

        public bool IsActive { get; set; }

        public DateTime? PasswordDateCreated { get; set; }

        /// <summary>
        /// Joins the names with a single space; a null part becomes empty, so a FirstName of "Ann"
        /// and a null LastName give "Ann ".
        /// </summary>
        public string FullName
        {
            get
            {
                return FirstName + " " + LastName;
            }
        }

        #region Auth data

        public string Email { get; set; }

        public string PasswordHash { get; set; }

        public string SecurityStamp { get; set; }

        #endregion

        #region Relationships

        /// <summary>
        /// StudyUserRoles is created inline and read in cascade; SystemActions is also created
        /// inline but marked Ignore, so it is only ever filled in memory.
        /// </summary>
        [OneToManyAttribute(CascadeOperations = CascadeOperation.CascadeRead)]
        public List<StudyUserRole> StudyUserRoles { get; set; } = new List<StudyUserRole>();

        [IgnoreAttribute]
        public List<SystemAction> SystemActions { get; set; } = new List<SystemAction>();

        #endregion
    }

    [TableAttribute("SystemAction")]
    public class SystemAction
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsBlinded { get; set; }

        public string ActionLocation { get; set; }
    }

    /// <summary>
    /// Pairs a system action with a study role; each OneToOne attribute names the Guid property
    /// below that holds its key.
    /// </summary>
    public class SystemActionStudyRole
    {
        #region Relationships

        [OneToOneAttribute("StudyRoleId")]
        public virtual StudyRole StudyRole { get; set; }

        [OneToOneAttribute("SystemActionId")]
        public virtual SystemAction SystemAction { get; set; }

        #endregion

        public Guid SystemActionId { get; set; }

        public Guid StudyRoleId { get; set; }
    }

    /// <summary>
    /// Files queued for upload, optionally tied to a diary entry.
    /// </summary>
    [TableAttribute("UploadQueue")]
    public class UploadQueue
    {
        public UploadQueue()
        {
            // New entries start as not uploaded, so a fresh queue row is pending until Uploaded is
            // set.
            Uploaded = false;
        }

        /// <summary>
        /// The integer key is assigned by SQLite on insert, so a new entry carries no meaningful Id
        /// until it is saved.
        /// </summary>
        [PrimaryKeyAttribute]
        [AutoIncrementAttribute]
        public int Id { get; set; }

        public Guid? DiaryEntryId { get; set; }

        public string FileName { get; set; }

        public bool Uploaded { get; set; }
    }

    [TableAttribute("UserRole")]
    public class UserRole
    {
        /// <summary>
        /// A short string key of at most 10 characters rather than a Guid.
        /// </summary>
        [PrimaryKeyAttribute]
        [MaxLengthAttribute(10)]
        public string UserRoleID { get; set; }

        [MaxLengthAttribute(100)]
        public string UserRoleDescription { get; set; }

        public bool UserRoleIsBlinded { get; set; }

        public bool UserRoleIsSiteSpecific { get; set; }

        [MaxLengthAttribute(150)]
        public string Notes { get; set; }

        public DateTime? LastUpdate { get; set; }

        public bool? UserRoleMultipleSites { get; set; }
    }

    /// <summary>
    /// Abstract, with private result classes, so callers build results only through Success, Warn
    /// and Fail and see them only through their interfaces.
    /// </summary>
    public abstract class ValidationResult : IValidationResult
    {
        private class SuccessfulValidaitonResult : ISuccessfulValidationResult
        {
        }

        /// <summary>
        /// Returns a new instance on each call; the result carries no messages.
        /// </summary>
        public static ISuccessfulValidationResult Success()
        {
            return new SuccessfulValidaitonResult();
        }

        private class WarningValidationResult : IWarningValidationResult
        {
            public WarningValidationResult(IEnumerable<string> warningMessages)
            {
                WarningMessages = warningMessages;
            }

            public IEnumerable<string> WarningMessages { get; private set; }
        }

        /// <summary>
        /// The params array becomes WarningMessages as given: Warn() yields an empty array,
        /// Warn("a", "b") yields both strings in order, and an explicit null array is stored as
        /// null.
        /// </summary>
        public static IWarningValidationResult Warn(params string[] warningMessages)
        {
            return new WarningValidationResult(warningMessages);
        }

        private class FailedValidationResult : IFailedValidationResult
        {
            public FailedValidationResult(IEnumerable<string> errorMessages)
            {
                ErrorMessages = errorMessages;
            }

            public IEnumerable<string> ErrorMessages { get; private set; }
        }

        /// <summary>
        /// Works like Warn but exposes the strings as ErrorMessages on a failure result.
        /// </summary>
        public static IFailedValidationResult Fail(params string[] errorMessages)
        {
            return new FailedValidationResult(errorMessages);
        }
    }

    /// <summary>
    /// One configuration version record for a study, with its creation date and whether it was
    /// approved for production.
    /// </summary>
    [TableAttribute("VersionInformation")]
    public class VersionInformation : IConfigurationModel
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }
        public Guid StudyId { get; set; }
        public string SRDVersion { get; set; }
        public string ConfigurationVersionNumber { get; set; }
        public DateTime DateCreated { get; set; }
        public bool ApprovedForProd { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A study visit with its timing window, its questionnaires and the business rules that make it
    /// available or close it.
    /// </summary>
    [TableAttribute("Visit")]
    public class Visit : IVisit, IConfigurationModel
    {
        [PrimaryKeyAttribute]
        public Guid Id { get; set; }

        [MaxLengthAttribute(50)]
        public string Name { get; set; }

        public int DaysExpected { get; set; }

        public int WindowBefore { get; set; }

        public int WindowAfter { get; set; }

        [MaxLengthAttribute(150)]
        public string Notes { get; set; }

        public DateTime? LastUpdate { get; set; }

        public bool WindowOverride { get; set; }

        [MaxLengthAttribute(255)]
        public string OverrideReason { get; set; }

        public bool IsScheduled { get; set; }

        public int VisitOrder { get; set; }

        /// <summary>
        /// A nullable Guid with no foreign-key attribute, so no related row is loaded from it.
        /// </summary>
        public Guid? VisitAnchor { get; set; }

        /// <summary>
        /// Limited to a single character.
        /// </summary>
        [MaxLengthAttribute(1)]
        public string VisitStop_HSN { get; set; }

        public bool CloseoutFormAvailable { get; set; }

        public bool AlwaysAvailable { get; set; }

        /// <summary>
        /// Named MaxLength, this is a text column of up to 60 characters and not a length limit.
        /// </summary>
        [MaxLengthAttribute(60)]
        public string MaxLength { get; set; }

        #region Relationships

        /// <summary>
        /// None of the collections here are created in a constructor, so they stay null on a new
        /// visit until assigned or loaded.
        /// </summary>
        [OneToManyAttribute]
        public List<PatientVisit> PatientVisits { get; set; }

        [OneToManyAttribute]
        public List<DiaryEntry> DiaryEntries { get; set; }

        [OneToManyAttribute]
        public List<VisitQuestionnaire> VisitQuestionnaires { get; set; }

        /// <summary>
        /// Questionnaires is reached through the VisitQuestionnaire join table, whose rows are also
        /// listed in VisitQuestionnaires.
        /// </summary>
        [ManyToManyAttribute(typeof(VisitQuestionnaire))]
        public List<Questionnaire> Questionnaires { get; set; }

        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? VisitAvailableBusinessRuleId { get; set; }

        [ManyToOneAttribute]
        public virtual BusinessRule VisitAvailableBusinessRule { get; set; }

        [ForeignKeyAttribute(typeof(BusinessRule))]
        public Guid? CloseVisitBusinessRuleId { get; set; }

        [ManyToOneAttribute]
        public virtual BusinessRule CloseVisitBusinessRule { get; set; }

        /// <summary>
        ///     Only used for the incoming configuration processing. This value does not indicate what the current evaluated
        ///     value of the business rule is.
        /// </summary>
        public bool? VisitAvailableBusinessRuleTrueFalseIndicator { get; set; }

        #endregion
    }
}
