/*
 * Binds patients to an Android list, one row per patient showing the patient number beside a Font
 * Awesome user icon. The row whose position equals SelectedPosition, set by the caller, gets
 * pressed backgrounds and white text. Other rows get blue and cyan backgrounds with charcoal grey
 * text. GetSelectedPatient turns that position back into the patient.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class PatientListAdapter : BaseAdapter
    {
        private ObservableCollection<Patient> _patients;
        private Activity _activity;
        public int? SelectedPosition { get; set; }

        public ObservableCollection<Patient> Patients => _patients;

        public override int Count
        {
            get
            {
                // LINQ Count over the collection. The adapter holds the caller's collection by
                // reference, so changes there alter Count.
                return _patients.Count();
            }
        }

        public PatientListAdapter(Activity activity, ObservableCollection<Patient> patients)
        {
            _activity = activity;
            _patients = patients;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public Patient GetSelectedPatient()
        {
            if (SelectedPosition == null)
            {
                return null;
            }
            // Throws ArgumentOutOfRangeException if the list shrank below a stored position.
            return _patients[SelectedPosition.Value];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.PatientListItem, parent, false);

            // A null SelectedPosition makes this false for every row.
            var isSelected = position == SelectedPosition;

            var patient = _patients[position];

            var patientNumberTextView = view.FindViewById<TextView>(Resource.Id.patientNumber);
            patientNumberTextView.Text = patient.PatientNumber;

            var patientIcon = view.FindViewById<TextView>(Resource.Id.patientIcon);
            patientIcon.Typeface = FontAwesomeHelper.FontFamily(_activity.Assets);
            // The icon glyph comes from a string resource shown in the Font Awesome typeface set
            // just above.
            patientIcon.Text = ResourceHelper.GetResourceString("FAUser", _activity.Resources);

            int leftBackgroundResourceId = isSelected ? Resource.Drawable.borderedbuttonpressed : Resource.Color.bright_blue;
            int rightBackgroundResourceId = isSelected ? Resource.Drawable.iconbuttonpressed : Resource.Color.cyan;

            var leftBackgroundLayout = view.FindViewById<RelativeLayout>(Resource.Id.patientLeft);
            var rightBackgroundLayout = view.FindViewById<RelativeLayout>(Resource.Id.patientRight);

            // Both backgrounds and colors are set on every call because a recycled convertView
            // keeps whatever the previous row applied.
            leftBackgroundLayout.SetBackgroundResource(leftBackgroundResourceId);
            rightBackgroundLayout.SetBackgroundResource(rightBackgroundResourceId);

            var fontColor = isSelected ? Android.Graphics.Color.White : _activity.Resources.GetResourceColor(Resource.Color.charcoalgrey);

            patientIcon.SetTextColor(fontColor);
            patientNumberTextView.SetTextColor(fontColor);

            return view;
        }
    }
}
