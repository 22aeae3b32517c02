using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    /// <summary>
    /// VisitDate and ActivationDate are nullable, so a visit may have neither date and date-based
    /// rules must handle that. Id identifies this patient's visit record, while VisitId is a
    /// separate identifier.
    /// </summary>
    public interface IPatientVisit
    {
        /// <summary>
        /// AKA -- PatientVisitGuid
        /// </summary>
        Guid Id { get; set; }

        /// <summary>
        /// AKA -- VisitGuid
        /// </summary>
        Guid VisitId { get; set; }

        /// <summary>
        /// AKA -- PatientGuid
        /// </summary>
        Guid PatientId { get; set; }

        /// <summary>
        /// AKA -- VisitDate
        /// </summary>
        DateTimeOffset? VisitDate { get; set; }

        /// <summary>
        /// AKA -- ActivationDate
        /// </summary>
        DateTimeOffset? ActivationDate { get; set; }

        /// <summary>
        /// AKA -- PatientVisitStatusTypeId
        /// </summary>
        int PatientVisitStatusTypeId { get; set; }
    }
}
