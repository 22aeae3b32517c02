/*
 * Alarm schedule keyed by Id, linked to a MobileAlarmId, with optional last retry time.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IAlarmSchedule
    {
        Guid Id { get; set; }
        Guid MobileAlarmId { get; set; }
        DateTime? LastAlarmRetryTime { get; set; }
    }
}
