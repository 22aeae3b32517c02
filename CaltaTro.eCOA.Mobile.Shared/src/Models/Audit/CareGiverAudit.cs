/*
 * Audit row for CareGiver: inherits every CareGiver column and adds who changed it, when, the
 * action, source, correction id and device.
 */
using System;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Audit
{
    public class CareGiverAudit : CareGiver, IAuditData
    {
        public string AuditAction { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedDate { get; set; }
        public string AuditSource { get; set; }
        public Guid? AuditCorrectionId { get; set; }
        public Guid? AuditDeviceId { get; set; }
    }
}
