/*
 * Declares one method building an Android View for a question control, given context, input field
 * type id and patient.
 */
using Android.Content;
using Android.Views;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid.Controls.Base
{
	public interface IAndroidQuestionControlFactory
    {
        View CreateControl(Context context, int inputFieldTypeId, IQuestionControl control, Patient patient);
    }
}
