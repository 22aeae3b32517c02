using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    /// <summary>
    /// Class used to wrap a <see cref="PatientStatusType"/> to implement the <see cref="IDisplayText"/> interface for the DataList.
    /// </summary>
    public class PatientStatusTypeListItem : PatientStatusType, IDisplayText
    {
        /// <summary>
        /// All values pass straight to PatientStatusType. DisplayText reads the inherited Name, so
        /// the list shows the status name.
        /// </summary>
        public PatientStatusTypeListItem(int id, string name, bool isActive, string patientStatusDescription, bool isRemoved)
                : base(id, name, isActive, patientStatusDescription, isRemoved)
        {
        }

        public string DisplayText => Name;
    }
}
