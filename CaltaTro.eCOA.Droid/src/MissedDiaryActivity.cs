/*
 * Shows the missed-diary screen. MissedDiaryVm from App.Locator supplies the title, diary name,
 * text, next diary date and button label through one-way bindings, and the back footer button and
 * the take-diary button run the view model's commands directly.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "MissedDiaryActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MissedDiaryActivity : CaltaTroActivity
    {
        private TextView _MissedDiaryTitle;
        private TextView _MissedDiaryName;
        private TextView _MissedDiaryText;
        private TextView _MissedDiaryDate;
        private LargeIconButtonControl _TakeMissedDiaryButton;

        private MissedDiaryVm Vm => App.Locator.MissedDiary;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            // Inflated before SetBindings because the view properties below can find their views
            // only after this layout exists.
            SetContentView(Resource.Layout.MissedDiaryView);

            SetBindings();
        }

        private void SetBindings()
        {
            // Base bindings come first. This screen's own bindings are then added to the inherited
            // _bindings list.
            SetBaseBindings(this, Vm);
            _bindings.Add(this.SetBinding(() => Vm.MissedDiaryTitle, () => MissedDiaryTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.MissedDiaryText, () => MissedDiaryText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.MissedDiaryName, () => MissedDiaryName.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.NextDiaryDateDisplay, () => MissedDiaryDate.Text, BindingMode.OneWay));
            // Binds to the label inside the custom button control, not to the control itself.
            _bindings.Add(this.SetBinding(() => Vm.TakeDiaryText, () => TakeMissedDiaryButton.ButtonLabel.Text, BindingMode.OneWay));
            // The view model's command objects are attached as they are, with no wrapper in this
            // activity.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);

            TakeMissedDiaryButton.SetCommand("Click", Vm.TakeMissedDiaryCommand);
        }

        /// <summary>
        /// Found and cached on first access, which must come after SetContentView.
        /// </summary>
        public TextView MissedDiaryTitle => _MissedDiaryTitle ?? (_MissedDiaryTitle = FindViewById<TextView>(Resource.Id.MissedDiaryTitle));

        public TextView MissedDiaryName => _MissedDiaryName ?? (_MissedDiaryName = FindViewById<TextView>(Resource.Id.MissedDiaryName));

        public TextView MissedDiaryText => _MissedDiaryText ?? (_MissedDiaryText = FindViewById<TextView>(Resource.Id.MissedDiaryText));

        public TextView MissedDiaryDate => _MissedDiaryDate ?? (_MissedDiaryDate = FindViewById<TextView>(Resource.Id.MissedDiaryDate));

        public LargeIconButtonControl TakeMissedDiaryButton => _TakeMissedDiaryButton ?? (_TakeMissedDiaryButton = FindViewById<LargeIconButtonControl>(Resource.Id.TakeMissedDiaryButton));
    }
}
