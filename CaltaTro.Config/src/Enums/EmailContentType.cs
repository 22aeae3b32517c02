/*
 * Defines two Guid-keyed email content kinds, Alert and Email; nameof makes each Name match its
 * field name, so renaming a field changes the name as well.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class EmailContentType : Enumeration<Guid>
    {
        public EmailContentType(Guid id, string name)
            : base(id, name)
        {
        }

        public static readonly EmailContentType Alert = new EmailContentType(Guid.Parse("e61c4427-7285-48df-b749-3f4237b809e0"), nameof(Alert));
        public static readonly EmailContentType Email = new EmailContentType(Guid.Parse("8f9502ca-cada-4713-881c-b327daaadb5f"), nameof(Email));
    }
}
