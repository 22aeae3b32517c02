/*
 * Defines the two mobile platforms, Android and iOS, as Guid-keyed values that carry nothing
 * beyond Id and Name.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class PlatformType : Enumeration<Guid>
    {
        public PlatformType(Guid id, string name) : base(id, name) { }

        public static readonly PlatformType Android = new PlatformType(Guid.Parse("bdb1311d-86e4-40d7-8393-b3851d0c5013"), "Android");
        public static readonly PlatformType iOS = new PlatformType(Guid.Parse("dbebec70-ba04-48cb-af51-9eafeb4c701e"), "iOS");
    }
}
