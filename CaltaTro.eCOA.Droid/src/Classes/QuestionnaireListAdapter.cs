/*
 * Builds every questionnaire row in code: a plain wrapper holds a horizontal row whose left part
 * shows the translated name and whose right part stacks a status icon above the status text. The
 * outer, left and right style resources are each chosen from the same two flags,
 * RequiresActivation and AvailableToTake, with a default style when neither is set. The optional
 * current visit affects only the icon, where a missed visit forces the cross. SelectedPosition is
 * set by the caller and read only by GetSelectedQuestionnaire, so it plays no part in how rows are
 * drawn.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using Android.Util;
using Android.App;

namespace CaltaTro.eCOA.Droid.Classes
{
    /// <summary>
    /// Builds each row in code; its style follows the status, where activation is checked before
    /// availability.
    /// </summary>
    public class QuestionnaireListAdapter : BaseAdapter
    {
        /// <summary>
        /// Text size for rows that are not site-based; GetView uses 16 when AppHelper.SiteBased is
        /// true.
        /// </summary>
        private const float DefaultTextSize = 20f;

        private readonly Activity _activity;
        /// <summary>
        /// Null when the adapter is made without a visit; CreateRightIcon's null-conditional check
        /// then treats the visit as not missed.
        /// </summary>
        private readonly PatientVisit _currentPatientVisit;
        private readonly ObservableCollection<Questionnaire> _questionnaires;
        public int? SelectedPosition { get; set; }

        /// <summary>
        /// Exposes the same instance the adapter reads, so changes made through it alter Count and
        /// the rows drawn.
        /// </summary>
        public ObservableCollection<Questionnaire> Questionnaires => _questionnaires;

        public override int Count
        {
            get
            {
                return _questionnaires.Count();
            }
        }

        /// <summary>
        /// currentPatientVisit is optional; leaving it null only turns off the missed-visit icon
        /// rule.
        /// </summary>
        public QuestionnaireListAdapter(Activity activity, ObservableCollection<Questionnaire> questionnaires, PatientVisit currentPatientVisit = null)
        {
            _activity = activity;
            _questionnaires = questionnaires;
            _currentPatientVisit = currentPatientVisit;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public Questionnaire GetSelectedQuestionnaire()
        {
            if (SelectedPosition == null)
            {
                return null;
            }
            // Throws ArgumentOutOfRangeException if SelectedPosition is past the end of the
            // collection.
            return _questionnaires[SelectedPosition.Value];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// convertView is ignored and a new tree is built on every call, so nothing carries over
        /// between rows.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Site-based use shrinks the text from 20 to 16.
            var isSite = AppHelper.SiteBased;

            var questionnaire = _questionnaires[position];

            // The wrapper has no style of its own; it only carries the row's margins.
            var view = new LinearLayout(_activity.BaseContext);

            int outerLayoutResourceId = Resource.Style.QuestionaireRowOutterStyleDefault;
            // RequiresActivation wins over AvailableToTake; this same order is repeated for the
            // left and right styles so both halves agree.
            if (questionnaire.RequiresActivation)
            {
                outerLayoutResourceId = Resource.Style.QuestionaireRowOutterStyleActivation;
            }
            else if (questionnaire.AvailableToTake)
            {
                outerLayoutResourceId = Resource.Style.QuestionaireRowOutterStyleActive;
            }

            // Each styled view gets its style through a ContextThemeWrapper around the base
            // context; all the styled views below follow the same pattern.
            var outerLayout = new LinearLayout(new Android.Views.ContextThemeWrapper(_activity.BaseContext, outerLayoutResourceId))
            {
                Orientation = Android.Widget.Orientation.Horizontal
            };
            outerLayout.LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);

            // Both the name and the status text use this size, so all text in one row matches.
            float textSize = isSite ? 16 : DefaultTextSize;

            int leftTextResourceId = Resource.Style.QuestionaireLeftTextStyleDefault;
            int leftParentResourceId = Resource.Style.QuestionaireLeftParentStyleDefault;
            if (questionnaire.RequiresActivation)
            {
                leftParentResourceId = Resource.Style.QuestionaireLeftParentStyleActivation;
                leftTextResourceId = Resource.Style.QuestionaireLeftTextStyleActivation;
            }
            else if (questionnaire.AvailableToTake)
            {
                leftParentResourceId = Resource.Style.QuestionaireLeftParentStyleActive;
                leftTextResourceId = Resource.Style.QuestionaireLeftTextStyleActive;
            }

            // TableLayout.LayoutParams derives from LinearLayout.LayoutParams, so the horizontal
            // outer layout honours the zero width and the 0.4 weight; together with the right
            // part's 0.6 the row splits 40/60.
            var leftParentLayout = new RelativeLayout(new Android.Views.ContextThemeWrapper(_activity.BaseContext, leftParentResourceId))
            {
                LayoutParameters = new TableLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 0.4f)
            };

            var leftLayout = new LinearLayout(_activity.BaseContext)
            {
                Orientation = Android.Widget.Orientation.Vertical
            };
            leftLayout.LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);

            var leftTextView = new TextView(
                new ContextThemeWrapper(_activity.BaseContext, leftTextResourceId));

            // The name uses the left text style, which was chosen above from the same flags as the
            // parent style.
            leftTextView.SetTextViewProperties(questionnaire.TranslatedDisplayName, textSize, true);

            leftLayout.AddView(leftTextView);
            leftParentLayout.AddView(leftLayout);

            int rightParentResourceId = Resource.Style.QuestionaireRiteParentStyleDefault;
            if (questionnaire.RequiresActivation)
            {
                rightParentResourceId = Resource.Style.QuestionaireRiteParentStyleActivation;
            }
            else if (questionnaire.AvailableToTake)
            {
                rightParentResourceId = Resource.Style.QuestionaireRiteParentStyleActive;
            }

            var rightParentLayout = new RelativeLayout(new Android.Views.ContextThemeWrapper(_activity.BaseContext, rightParentResourceId))
            {
                LayoutParameters = new TableLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 0.6f)
            };
            // Centres the stacked icon and status text inside the right part.
            rightParentLayout.SetGravity(GravityFlags.Center);

            var rightLayout = new LinearLayout(_activity.BaseContext)
            {
                Orientation = Android.Widget.Orientation.Vertical
            };
            rightLayout.LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);

            // The icon and status text reuse the left text style so their colour follows the same
            // status.
            var rightIcon = CreateRightIcon(questionnaire.AvailableToTake, textSize, leftTextResourceId);
            // Passing leftTextResourceId here keeps the status text in the same style as the name
            // on the left.
            var rightTextView = new TextView(new ContextThemeWrapper(_activity.BaseContext, leftTextResourceId));
            rightTextView.SetTextViewProperties(questionnaire.StatusText, textSize, true);
            rightTextView.Gravity = GravityFlags.Center;

            // Hidden with Invisible rather than Gone, so the row keeps its height when there is no
            // status to show.
            if (!questionnaire.AvailableToTake && !questionnaire.HasBeenTaken)
            {
                // A row that is neither available nor taken keeps an empty right part of the same
                // size.
                rightIcon.Visibility = ViewStates.Invisible;
                rightTextView.Visibility = ViewStates.Invisible;
            }

            rightLayout.AddView(rightIcon);
            rightLayout.AddView(rightTextView);
            rightParentLayout.AddView(rightLayout);

            outerLayout.AddView(leftParentLayout);
            outerLayout.AddView(rightParentLayout);

            // SetMargins takes raw pixels, so the 10 px gap above and below each row does not
            // scale with screen density.
            var leftMargin = 0;
            var topMargin = 10;
            var layoutParams = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);
            layoutParams.SetMargins(leftMargin, topMargin, leftMargin, topMargin);

            // The margins live on the wrapper, and the wrapper is what gets returned, so they are
            // part of the returned row.
            view.AddView(outerLayout, layoutParams);

            // The wrapper is returned instead of outerLayout, so the returned row includes its
            // margins.
            return view;
        }

        /// <summary>
        /// GetView passes AvailableToTake as enabled and the left text style as resourceId, so the
        /// icon's colour follows the row's status.
        /// </summary>
        private TextView CreateRightIcon(bool enabled, float textSize, int resourceId)
        {
            string rightTextViewIconUnicode;

            // A missed visit shows the cross icon for every questionnaire, whatever its
            // availability.
            if (_currentPatientVisit?.PatientVisitStatusTypeId == (int)CaltaTro.Mason.SDK.Constants.PatientVisitStatusType.Missed)
            {
                // This rule is checked first, so it overrides the enabled flag for every row while
                // the visit is missed.
                rightTextViewIconUnicode = "FATimes";
            }
            else if (enabled)
            {
                // Available questionnaires show the empty box, whatever HasBeenTaken says.
                rightTextViewIconUnicode = "FASquareO";
            }
            else
            {
                // Unavailable questionnaires get a check; a never-taken one is then hidden by
                // GetView.
                rightTextViewIconUnicode = "FACheck";
            }

            // The icon key becomes a resource string that is drawn with the icon font below.
            var questionnaireStatusIcon = ResourceHelper.GetResourceString(rightTextViewIconUnicode, _activity.Resources);

            var textView = new TextView(new ContextThemeWrapper(_activity.BaseContext, resourceId));
            textView.SetTextViewProperties(questionnaireStatusIcon, textSize, false);
            // The typeface is set after SetTextViewProperties, so the icon font is the one in
            // force when the view is drawn.
            textView.Typeface = FontAwesomeHelper.FontFamily(_activity.Assets);
            textView.Gravity = GravityFlags.Center;

            return textView;
        }
    }
}
