/*
 * Tests for the rules behind the site jobs: building subject numbers, checking attribute values by
 * data type, visit windows and visit activation. Each test makes a fresh service or view model
 * through the helpers below, against the database from SharedTestBase. Planned makes a not-started
 * visit whose projected date is set relative to today, so the window checks do not depend on the
 * run date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;
using CaltaTro.Tests.Shared;
using Xunit;

namespace CaltaTro.Tests.SiteJobs
{
    /// <summary>The rules the site jobs rest on: subject numbers, attribute checks, visit windows and visit activation.</summary>
    public class SiteRulesTests : SharedTestBase
    {
        /// <summary>
        /// The rule and question services are fakes, so the window and activation results come only
        /// from Db and the visit data.
        /// </summary>
        PatientVisitService Visits() => new PatientVisitService(Db, Language, Fake.Of<IRuleService>(), Fake.Of<IQuestionService>());

        /// <summary>
        /// Two constructor arguments are null because these tests use only the number prefix and
        /// page validation.
        /// </summary>
        AddEditSubjectVm SubjectVm() => new AddEditSubjectVm(Patients, Visits(), null, Language, null);

        /// <summary>
        /// The default visit allows 2 days before and 3 after the projected date. The stop code
        /// passed in becomes VisitStop_HSN.
        /// </summary>
        static PatientVisit Planned(string stop, int daysFromToday, Visit visit = null) => new PatientVisit
        {
            Id = Guid.NewGuid(),
            PatientVisitStatusTypeId = PatientVisitStatusType.NotStarted.Id,
            ProjectedDate = DateTimeOffset.Now.Date.AddDays(daysFromToday),
            Visit = visit ?? new Visit { Id = Guid.NewGuid(), VisitStop_HSN = stop, WindowBefore = 2, WindowAfter = 3, IsScheduled = true },
        };

        [Fact]
        public void SubjectNumberIsPrefixSiteAndSeparators()
        {
            // The four settings are the prefix, both separators and the flag that includes the
            // site id.
            foreach (var (key, value) in new[] { ("PatientNumberPrefix", "S"), ("PatientNumberPrefixSiteSeparator", "-"), ("PatientNumberSiteSubjectNumberSeparator", "/"), ("PatientNumberIncludeSiteId", "1") })
                Db.Insert(new StudyCustom { Key = key, Value = value });
            // Init runs after the inserts so the settings are in place before the view model is
            // built.
            StudyCustomHelper.Init();
            // Prefix "S", then "-", then site "101", then "/" gives "S-101/", with nothing yet
            // after the last separator.
            Assert.Equal("S-101/", SubjectVm().PatientNumberFullPrefix("101"));
        }

        [Fact]
        public void AttributeValuesAreCheckedByDataType()
        {
            var vm = SubjectVm();
            // Each call replaces CurrentPage with a page that has one detail and one attribute
            // bound to it. Only that value is checked, and ErrorMessage reflects this call.
            bool Valid(DataType type, string value, int? maxLength = null)
            {
                var detail = new PatientAttributeConfigurationDetail { Id = Guid.NewGuid(), DataTypeId = type.Id, MaximumLength = maxLength };
                vm.CurrentPage = new AddEditSubjectPageVm { Modules = new List<string>(), PatientAttributeConfigurationDetails = new List<PatientAttributeConfigurationDetail> { detail } };
                vm.EditablePatientAttributes = new List<PatientAttribute> { new PatientAttribute { PatientAttributeConfigurationDetailId = detail.Id, PatientAttributeConfigurationDetail = detail, AttributeValue = value } };
                return vm.CurrentPageIsValid();
            }

            Assert.False(Valid(DataType.LettersOnlyAttribute, "A1", 3));
            Assert.Equal("TextHasNumericValue", vm.ErrorMessage);
            Assert.False(Valid(DataType.LettersOnlyAttribute, "ABCD", 3));
            Assert.True(Valid(DataType.LettersOnlyAttribute, "ABC", 3));
            Assert.False(Valid(DataType.TextAttribute, "ABCD", 3));
            // An empty number fails. A "-" in a choice or in a date part fails, while a real
            // choice or month passes.
            Assert.False(Valid(DataType.NumberAttribute, ""));
            Assert.True(Valid(DataType.NumberAttribute, "1990"));
            Assert.False(Valid(DataType.ChoicesAttribute, "-"));
            Assert.True(Valid(DataType.ChoicesAttribute, "GenderFemale"));
            Assert.False(Valid(DataType.DateAttribute, "12/-/2020"));
            Assert.True(Valid(DataType.DateAttribute, "12/Dec/2020"));
        }

        [Fact]
        public void VisitWindowRunsFromDaysBeforeToDaysAfterTheProjectedDate()
        {
            var visits = Visits();
            // Two days ahead sits at the 2-day before-edge and passes, while three days ahead is
            // outside. Three days ago sits at the 3-day after-edge and passes, while four is
            // outside. Stop "N" passes even 400 days out.
            Assert.True(visits.IsVisitInWindow(Planned("H", 2)));
            Assert.False(visits.IsVisitInWindow(Planned("H", 3)));
            Assert.True(visits.IsVisitInWindow(Planned("S", -3)));
            Assert.False(visits.IsVisitInWindow(Planned("S", -4)));
            Assert.True(visits.IsVisitInWindow(Planned("N", 400)));
        }

        [Fact]
        public void ActivationOutsideTheWindowFailsOnAHardStopAndWarnsOnASoftStop()
        {
            var patient = NewPatient();
            var visits = Visits();
            PatientVisit Add(string stop, int order, int daysFromToday)
            {
                var visit = new Visit { Id = Guid.NewGuid(), Name = "V" + order, VisitOrder = order, VisitStop_HSN = stop, WindowBefore = 1, WindowAfter = 1, IsScheduled = true };
                Db.Insert(visit);
                var patientVisit = Planned(stop, daysFromToday, visit);
                patientVisit.PatientId = patient.Id;
                patientVisit.VisitId = visit.Id;
                Db.Insert(patientVisit);
                return patientVisit;
            }
            // Visit 1 is 30 days past its projected date, with a window of 1 day on each side.
            Add("H", 1, -30);
            // A visit 30 days ahead fails on hard stop "H" and only warns on soft stop "S".
            Assert.IsAssignableFrom<IFailedValidationResult>(visits.ValidatePatientVisitActivation(patient, Add("H", 2, 30)));
            Assert.IsAssignableFrom<IWarningValidationResult>(visits.ValidatePatientVisitActivation(patient, Add("S", 3, 30)));
            Assert.IsAssignableFrom<ISuccessfulValidationResult>(visits.ValidatePatientVisitActivation(patient, Add("H", 4, 0)));
            // Even inside its window, a visit that already has an ActivationDate fails.
            var active = Add("S", 5, 0);
            active.ActivationDate = DateTimeOffset.Now;
            Assert.IsAssignableFrom<IFailedValidationResult>(visits.ValidatePatientVisitActivation(patient, active));
        }
    }
}
