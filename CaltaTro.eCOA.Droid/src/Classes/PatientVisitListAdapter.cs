/*
 * Renders the list of patient visits: each row is inflated from a layout, filled with a status
 * icon, the visit name and its schedule text, then coloured by selection and by whether it is the
 * next scheduled visit. The adapter reads rows by index straight from the visit collection it was
 * given, and keeps selection as a nullable position that the caller sets. GetView compares every
 * row against that position, so a change to SelectedPosition only shows once the rows are drawn
 * again. GetItem returns null, so callers get the chosen visit through GetSelectedPatientVisit.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.Mason.SDK;

namespace CaltaTro.eCOA.Droid.Classes
{
    /// <summary>
    /// Adapter for scheduled visits; the next scheduled visit is coloured differently from the
    /// others.
    /// </summary>
    public class PatientVisitListAdapter : BaseAdapter
    {
        /// <summary>
        /// Holds the caller's collection instance itself, so any change to it shows up in Count and
        /// GetView on the next redraw.
        /// </summary>
        private ObservableCollection<PatientVisit> _patientVisits;
        private Activity _activity;
        /// <summary>
        /// Null means no row is selected, and then no row is drawn with the pressed look.
        /// </summary>
        public int? SelectedPosition { get; set; }

        public override int Count
        {
            get
            {
                // Every index from 0 to Count - 1 is later used directly as a collection index in
                // GetView.
                return _patientVisits.Count();
            }
        }

        public PatientVisitListAdapter(Activity activity, ObservableCollection<PatientVisit> patientVisits)
        {
            _activity = activity;
            _patientVisits = patientVisits;
        }

        /// <summary>
        /// Swapping the collection does not notify the list; the caller has to refresh it.
        /// </summary>
        public ObservableCollection<PatientVisit> PatientVisits
        {
            get { return _patientVisits; }
            set { _patientVisits = value; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Rows are read through GetSelectedPatientVisit or the PatientVisits property, never
            // through the base adapter.
            return null;
        }

        /// <summary>
        /// Null when nothing is selected; an index past the end throws.
        /// </summary>
        public PatientVisit GetSelectedPatientVisit()
        {
            if (SelectedPosition == null)
            {
                return null;
            }
            return _patientVisits[SelectedPosition.Value];
        }

        public override long GetItemId(int position)
        {
            // The id is just the row position, so it follows a visit only while the collection
            // keeps its order.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Recycled rows are restyled in full on each call.
            var view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.PatientVisitListItem, parent, false);

            // Comparing an int with a null int? yields false, so when nothing is selected no row
            // counts as selected.
            var isSelected = position == SelectedPosition;
            var patientVisit = _patientVisits[position];
            var isNextScheduledVisit = patientVisit.IsNextScheduled;

            var patientVisitIconView = view.FindViewById<TextView>(Resource.Id.patientVisitIcon);
            // The typeface is set again on each call so a recycled row still draws the icon key's
            // text with the icon font.
            patientVisitIconView.Typeface = FontAwesomeHelper.FontFamily(_activity.Assets);
            patientVisitIconView.Text = GetPatientVisitStatusIcon(patientVisit, false);

            var patientVisitTitle = view.FindViewById<TextView>(Resource.Id.patientVisitTitle);
            patientVisitTitle.Text = patientVisit.Visit.Name;

            var patientVisitSchedule = view.FindViewById<TextView>(Resource.Id.patientVisitSchedule);
            patientVisitSchedule.Text = patientVisit.DisplayText;

            // The left and middle sections share one background; selection takes precedence over
            // next-scheduled highlighting.
            int leftParentResourceId = isSelected
                ? Resource.Drawable.borderedbuttonpressed
                : isNextScheduledVisit ? Resource.Color.bright_blue : Resource.Color.cyan;

            int rightParentResourceId = isSelected
                ? Resource.Drawable.iconbuttonpressed
                : isNextScheduledVisit ? Resource.Color.cyan : Resource.Color.cyan_blue;

            var leftParentLayout = view.FindViewById<RelativeLayout>(Resource.Id.patientVisitLeft);
            var middleParentLayout = view.FindViewById<RelativeLayout>(Resource.Id.patientVisitMid);
            var rightParentLayout = view.FindViewById<RelativeLayout>(Resource.Id.patientVisitRight);

            leftParentLayout.SetBackgroundResource(leftParentResourceId);
            middleParentLayout.SetBackgroundResource(leftParentResourceId);
            rightParentLayout.SetBackgroundResource(rightParentResourceId);

            // Selected rows get white text on the pressed drawables; every other row uses charcoal
            // grey, whether or not it is next scheduled.
            var fontColor = isSelected
                ? Android.Graphics.Color.White
                : _activity.Resources.GetResourceColor(Resource.Color.charcoalgrey);

            patientVisitIconView.SetTextColor(fontColor);
            patientVisitTitle.SetTextColor(fontColor);
            patientVisitSchedule.SetTextColor(fontColor);

            return view;
        }

        /// <summary>
        /// Maps a status to an icon key: completed and verified show a check, missed a cross,
        /// anything else an empty box.
        /// </summary>
        private string GetPatientVisitStatusIcon(PatientVisit patientVisit, bool ignoreVisitOrder)
        {
            string questionnaireStatusIcon = null;

            // The status id is compared with the SDK enum values cast to int; any status not
            // listed falls to the default branch.
            switch (patientVisit.PatientVisitStatusTypeId)
            {
                case (int)CaltaTro.Mason.SDK.Constants.PatientVisitStatusType.Completed:
                case (int)CaltaTro.Mason.SDK.Constants.PatientVisitStatusType.Verified:
                    questionnaireStatusIcon = "FACheck";
                    break;
                case (int)CaltaTro.Mason.SDK.Constants.PatientVisitStatusType.Missed:
                    questionnaireStatusIcon = "FATimes";
                    break;
                default:
                    questionnaireStatusIcon = "FASquareO";
                    break;
            }

            // The key is resolved to a resource string, which the icon font then draws.
            return ResourceHelper.GetResourceString(questionnaireStatusIcon, _activity.Resources);
        }
    }
}
