/*
 * Lists four data sources as int-keyed values with ids 1 to 4, named with display labels that
 * contain spaces, such as "eCOA App" and "Web Diary".
 */
namespace CaltaTro.Config.Enums
{
    public class DataSource : Enumeration<int>
    {
        public DataSource(int id, string name)
            : base(id, name)
        {
        }

        public static readonly DataSource eCOAApp = new DataSource(1, "eCOA App");
        public static readonly DataSource WebDiary = new DataSource(2, "Web Diary");
        public static readonly DataSource IRT = new DataSource(3, "IRT");
        public static readonly DataSource Paper = new DataSource(4, "Paper");
    }
}
