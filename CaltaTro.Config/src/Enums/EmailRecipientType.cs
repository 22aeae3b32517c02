/*
 * Defines the To, Cc and Bcc recipient kinds as Guid-keyed values whose names come from nameof, so
 * each Name equals its field name, casing included.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class EmailRecipientType : Enumeration<Guid>
    {
        public EmailRecipientType(Guid id, string name)
            : base(id, name)
        {
        }

        public static readonly EmailRecipientType To = new EmailRecipientType(Guid.Parse("78536e1c-88a8-4549-ae37-23906e39979a"), nameof(To));
        public static readonly EmailRecipientType Cc = new EmailRecipientType(Guid.Parse("f962a68e-4019-4406-aa33-541f9efff13c"), nameof(Cc));
        public static readonly EmailRecipientType Bcc = new EmailRecipientType(Guid.Parse("026ef731-aac2-4133-a134-ebda342b3339"), nameof(Bcc));
    }
}
