/*
 * Draws one row per question summary for a review screen: the question's HTML text, a fixed
 * translation label and one answer cell per visit in QuestionVisitScores, laid out side by side
 * with equal weights. The first row also fills a header row with the visit names; every other row
 * hides it. Headers come only from the first row's keys, so columns line up only if every row
 * lists the same visits in the same order.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;
using Android.Text;
using CaltaTro.eCOA.Droid.Extensions;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class QuestionnaireReviewListAdapter : BaseAdapter
    {
        private List<QuestionSummaryVm> _QuestionnaireSummaryLines;
        private string _QuestionTranslation;

        public override int Count => _QuestionnaireSummaryLines.Count();

        private Activity _activity;

        public QuestionnaireReviewListAdapter(Activity activity, List<QuestionSummaryVm> questionnaireSummaryLines, string questionTranslation)
        {
            _activity = activity;
            _QuestionnaireSummaryLines = questionnaireSummaryLines;
            _QuestionTranslation = questionTranslation;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            // Uses the summary's RowId rather than the position.
            return _QuestionnaireSummaryLines[position].RowId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.QuestionnaireReviewListItem, parent, false);
            var summaryLine = _QuestionnaireSummaryLines[position];

            // A null question text is rendered as empty.
            view.FindViewById<TextView>(Resource.Id.textViewQuestion).TextFormatted = Html.FromHtml(summaryLine.QuestionText ?? "");
            var tableRowLabels = view.FindViewById<LinearLayout>(Resource.Id.tableRowLabels);
            var tableRowVisitLabels = view.FindViewById<LinearLayout>(Resource.Id.tableRowVisitLabels);
            var tableRowAnswers = view.FindViewById<LinearLayout>(Resource.Id.tableRowAnswers);
            var qtranslation = view.FindViewById<TextView>(Resource.Id.textViewTranslation);

            qtranslation.Text = _QuestionTranslation;

            // Recycled rows keep their old cells, so answers are cleared before being rebuilt.
            tableRowAnswers.RemoveAllViews();
            // Zero width with weight 0.15 lets the row share its width evenly among the answer
            // cells.
            var layoutParams = new TableLayout.LayoutParams(0,
                ViewGroup.LayoutParams.WrapContent
                , 0.15f);

            // Cells follow the enumeration order of QuestionVisitScores.Keys.
            foreach (var visit in summaryLine.QuestionVisitScores.Keys)
            {
                tableRowAnswers.AddView(CreateAnswer(view, visit, summaryLine.QuestionVisitScores[visit]), layoutParams); // Add row views
            }

            if (position == 0) //1st item in list - add visit headers
            {
                tableRowLabels.Visibility = ViewStates.Visible;
                // Header cells are rebuilt each time row 0 is drawn, for the same recycling
                // reason.
                tableRowVisitLabels.RemoveAllViews();
                foreach (var visit in summaryLine.QuestionVisitScores.Keys)
                {
                    tableRowVisitLabels.AddView(CreateAnswerHeader(view, visit), layoutParams);  // Add visits as in column header labels
                }
            }
            else
            {
                // Gone rather than Invisible, so the header takes no space on later rows.
                tableRowLabels.Visibility = ViewStates.Gone;
            }
            // Requests a redraw after the child views were replaced.
            view.PostInvalidate();

            return view;
        }

        /// <summary>
        /// Builds a visit-name header cell; the style wraps the container here, whereas
        /// CreateAnswer applies its style to the text view instead.
        /// </summary>
        private View CreateAnswerHeader(View view, Mobile.Shared.Models.Visit visit)
        {
            var weight = .1f;
            var size = 14;
            var layoutParams = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent
                );

            var answerLayout = new RelativeLayout(new ContextThemeWrapper(view.Context, Resource.Style.Questionnaire_Answer_Layout))
            {
                LayoutParameters = new TableLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, weight)
            };

            var text = visit.Name;

            var textView = new TextView(view.Context);
            textView.SetTextViewProperties(text, size, false);
            textView.Gravity = GravityFlags.CenterVertical;
            textView.LayoutParameters = layoutParams;


            answerLayout.AddView(textView, layoutParams);

            return answerLayout;
        }

        private View CreateAnswer(View view, Mobile.Shared.Models.Visit visit, string answer)
        {
            var weight = .1f;
            var size = 14;
            var layoutParams = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent
                );

            var answerLayout = new RelativeLayout(view.Context)
            {
                LayoutParameters = new TableLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, weight)
            };

            var text = answer;

            // The answer text view takes the answer style, and its text is centered rather than
            // only vertically centered as in headers.
            var textView = new TextView(new ContextThemeWrapper(view.Context, Resource.Style.Questionnaire_Answer_TextView));
            textView.SetTextViewProperties(text, size, false);
            textView.Gravity = GravityFlags.Center;
            textView.LayoutParameters = layoutParams;


            answerLayout.AddView(textView, layoutParams);

            return answerLayout;
        }


    }  
}
