/*
 * A patient's value for one configured attribute detail, always stored as a string whatever it
 * represents.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IPatientAttribute : IExecutableEntity
    {
        Guid Id { get; set; }
        Guid PatientAttributeConfigurationDetailId { get; set; }
        Guid PatientId { get; set; }
        string AttributeValue { get; set; }
    }
}
