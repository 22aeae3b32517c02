/*
 * Groups the current session state: diary taker, device, current user, patient visit, patient,
 * whether a subject is logged in, and the type of the current page.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class YPSession
    {
        public YPSession()
        {
        }

        public IDiaryTaker DiaryTaker { get; set; }
        public Device Device { get; set; }
        public StudyUser CurrentUser { get; set; }
        public PatientVisit CurrentPatientVisit { get; set; }
        public Patient CurrentPatient { get; set; }
        public bool SubjectLoggedIn { get; set; }
        public Type CurrentPageType { get; set; }
    }
}
