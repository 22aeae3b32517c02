/*
 * Adapter that draws one row per question summary, the question's HTML text on the left and the
 * answer's HTML text on the right, reusing recycled rows when the list supplies them.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Widget;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;
using Android.Text;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class QuestionnaireSummaryListAdapter : BaseAdapter
    {
        private List<QuestionSummaryVm> _QuestionnaireSummaryLines;

        public override int Count => _QuestionnaireSummaryLines.Count();

        private Activity _activity;

        public QuestionnaireSummaryListAdapter(Activity activity, List<QuestionSummaryVm> questionnaireSummaryLines)
        {
            _activity = activity;
            _QuestionnaireSummaryLines = questionnaireSummaryLines;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            // Row ids come from each summary's RowId, not from the position.
            return _QuestionnaireSummaryLines[position].RowId;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            // Inflates without attaching so the list can add the row itself.
            var view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.QuestionnaireSummaryListItem, parent, false);
            var summaryLine = _QuestionnaireSummaryLines[position];
            TextView lineLeft = view.FindViewById<TextView>(Resource.Id.lineLeft);
            TextView lineRight = view.FindViewById<TextView>(Resource.Id.lineRight);
            // Null question or answer text becomes an empty string before HTML parsing, so the row
            // shows blank instead of failing.
            lineLeft.TextFormatted = Html.FromHtml(summaryLine.QuestionText ?? "");
            lineRight.TextFormatted = Html.FromHtml(summaryLine.AnswerText ?? "");

            return view;
        }
    }
}
