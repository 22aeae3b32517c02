/*
 * Patient data for rules: enrolment date, numeric status type id and owning site id.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IPatient : IExecutableEntity
    {
        Guid Id { get; set; }
        DateTimeOffset EnrolledDate { get; set; }
        int PatientStatusTypeId { get; set; }
        Guid SiteId { get; set; }
    }
}
