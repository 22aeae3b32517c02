/*
 * Defines five landing pages with ids 1 to 5. Their names are display text with spaces and an
 * ampersand, so Name, such as "Analytics & Reports", does not match the field name.
 */
namespace CaltaTro.Config.Enums
{
    public class LandingPage : Enumeration<int>
    {
        public LandingPage(int id, string name)
            : base(id, name)
        {
        }

        public static readonly LandingPage AtAGlance = new LandingPage(1, "At a Glance");
        public static readonly LandingPage Subject = new LandingPage(2, "Subject");
        public static readonly LandingPage Sites = new LandingPage(3, "Sites");
        public static readonly LandingPage AnalyticsAndReports = new LandingPage(4, "Analytics & Reports");
        public static readonly LandingPage ReferenceMaterials = new LandingPage(5, "Reference Materials");
    }
}
