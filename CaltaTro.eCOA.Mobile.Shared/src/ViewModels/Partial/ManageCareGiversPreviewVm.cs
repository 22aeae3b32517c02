/*
 * Preview data for one caregiver: copies its initials at construction, so careGiver must not be
 * null, and gives a fixed label.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial
{
    public class ManageCareGiversPreviewVm
    {
        public string Initials { get; set; }

        public string CareGiverInitialsPreviewText
        {
            get { return "Initials:"; }
        }

        public ManageCareGiversPreviewVm(CareGiver careGiver)
        {
            Initials = careGiver.Initials;
        }
    }
}
