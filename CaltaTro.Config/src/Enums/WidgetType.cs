/*
 * Defines three Guid-keyed widget kinds: Report, Navigation and CustomScreen. CustomScreen's Name
 * is "Custom Screen" with a space, so it differs from its field name.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class WidgetType : Enumeration<Guid>
    {
        public WidgetType(Guid id, string name)
            : base(id, name)
        {
        }

        public static readonly WidgetType Report = new WidgetType(Guid.Parse("996b9999-f0f7-4348-a0c1-1a1dae36ad15"), "Report");
        public static readonly WidgetType Navigation = new WidgetType(Guid.Parse("bb7ae916-3a91-4cf6-abd2-775e57145263"), "Navigation");
        public static readonly WidgetType CustomScreen = new WidgetType(Guid.Parse("4802B8FF-616F-44C6-AE96-A9A534DB39BA"), "Custom Screen");
    }
}
