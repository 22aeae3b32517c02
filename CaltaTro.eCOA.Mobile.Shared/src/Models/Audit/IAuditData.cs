using System;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Audit
{
    /// <summary>
    /// This interface has the minimum properties required for saving audit data to the database.
    /// </summary>
    public interface IAuditData
    {        
        /// <summary>
        /// Every audited record carries who changed it, when, from which source and device, and an
        /// optional correction link.
        /// </summary>
        string AuditAction { get; set; }
        string ModifiedBy { get; set; }
        DateTimeOffset ModifiedDate { get; set; }
        Guid? AuditCorrectionId { get; set; }
        string AuditSource { get; set; }
        Guid? AuditDeviceId { get; set; }
    }
}
