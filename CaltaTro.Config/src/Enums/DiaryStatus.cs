/*
 * Defines four diary statuses with ids 1 to 4. Names come from nameof, so each Name equals its
 * field name (for example "VisitCloseout"), and renaming a field renames the value.
 */
namespace CaltaTro.Config.Enums
{
    public class DiaryStatus : Enumeration<int>
    {
        public DiaryStatus(int id, string name)
            : base(id, name)
        {
        }

        public static readonly DiaryStatus Source = new DiaryStatus(1, nameof(Source));
        public static readonly DiaryStatus Queried = new DiaryStatus(2, nameof(Queried));
        public static readonly DiaryStatus Modified = new DiaryStatus(3, nameof(Modified));
        public static readonly DiaryStatus VisitCloseout = new DiaryStatus(4, nameof(VisitCloseout));
    }
}
