/*
 * Drives the add/edit subject wizard screen: it draws whatever the view model's current page
 * describes and wires the header, side buttons and footer to view-model properties and commands.
 * OnCreate sets the layout, creates the bindings, then calls ShowCurrentPage. ShowCurrentPage
 * clears MainInnerLayout and rebuilds it from the page's module names and patient attribute
 * configurations. The footer buttons run their command together with LoadPageCallback, which leads
 * back to ShowCurrentPage so the next page gets drawn. Every attribute control binds two-way to
 * the shared Vm.LocalAttributeBindings dictionary, with view-model converters choosing the entry
 * by attribute Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using Orientation = Android.Widget.Orientation;
using TableLayout = Android.Widget.TableLayout;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.Config.Enums;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Registered as an Android activity locked to portrait and left out of code coverage.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Android.App.Activity(
        Label = "AddEditSubjectActivity",
        Theme = "@style/MainTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AddEditSubjectActivity : CaltaTroActivity
    {
        /// <summary>
        /// Top margin passed to SetMargins above each attribute title except the first, which gets
        /// 0, so stacked attributes stay visibly apart.
        /// </summary>
        private const int MultiAttributeTopPadding = 125;

        /// <summary>
        /// Set once in OnCreate (18 site-based, 16 otherwise) and used for the title line of each
        /// summary entry.
        /// </summary>
        private int _displayTitleTextSize;
        /// <summary>
        /// Set once in OnCreate (28 site-based, 24 otherwise) and used for the bold value line of
        /// each summary entry.
        /// </summary>
        private int _displayValueTextSize;

        /// <summary>
        /// Resolved from the locator on each access, so every member works with whatever instance
        /// the locator currently holds.
        /// </summary>
        private AddEditSubjectVm Vm => App.Locator.AddEditSubject;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Lets the view model close this screen through UnloadView.
            base.OnCreate(savedInstanceState);

            // This sets the global view model unload method
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings, because the lazily found view properties at the end of
            // the class call FindViewById on this layout.
            SetContentView(Resource.Layout.eCOALayout_Content_AddEditSubject);

            _displayTitleTextSize = AppHelper.SiteBased ? 18 : 16;
            _displayValueTextSize = AppHelper.SiteBased ? 28 : 24;

            // Bindings are created before the first render so header and button texts are already
            // hooked up when the page content is drawn.
            SetBindings();

            ShowCurrentPage();

            // Runs after the first render; RenderPatientAttribute adds a null entry for any
            // attribute Id it cannot find, so the next render fills the keys in again.
            Vm.LocalAttributeBindings = new Dictionary<Guid, string>();
        }

        private void SetBindings()
        {
            // Shared bindings from the base activity, which also supplies the _bindings list that
            // every binding in this class is added to.
            SetBaseBindings(this, Vm);

            if (AppHelper.SiteBased)
            {
                // Only site-based builds bind the extra site header.
                SetUpSiteBasedHeaderBindings(true);
            }

            // OneWay bindings here copy view-model text into the views and never write back.
            _bindings.Add(this.SetBinding(() => Vm.AddEditSubjectPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.CurrentHeaderText, () => AddSubjectHeaderText.Text, BindingMode.OneWay));

            _bindings.Add(this.SetBinding(() => Vm.ManageAlarmsTitleText, () => ResetMobileAlarms.ButtonLabel.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ManageCareGiversText, () => ManageCaregivers.ButtonLabel.Text, BindingMode.OneWay));

            _bindings.Add(this.SetBinding(() => Vm.ChangePatientStatusText, () => ChangePatientStatus.ButtonLabel.Text, BindingMode.OneWay));

            // When this flag is off, the change-status button gets no visibility binding and no
            // command, so it keeps whatever visibility the layout gives it.
            if (StudyCustomHelper.PatientChangeStatusSiteBasedEnabled)
            {
                var visibilityBinding = this.SetBinding(() => Vm.ShowChangePatientStatusButton, () => ChangePatientStatus.Visibility);
                _bindings.Add(visibilityBinding);
                // Maps the bool to Visible or Gone, so a hidden button also gives up its space.
                visibilityBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

                ChangePatientStatus.SetCommand("Click", Vm.ChangePatientStatusCommand);
            }

            ResetMobileAlarms.SetCommand("Click", Vm.ResetMobileAlarmsCommand);
            ManageCaregivers.SetCommand("Click", Vm.ManageCareGiverCommand);

            SetNextButtons();
        }

        private void SetNextButtons()
        {
            // The left label binds two-way; the back command is wired with LoadPageCallback so
            // that, after going back, the page is drawn again.
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text, BindingMode.TwoWay));
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommandCalculated, LoadPageCallback);

            // On a summary-only visit the right button is made Invisible rather than Gone, so it
            // keeps its space and the left button stays where it is.
            if (Vm.IsSummaryOnly)
            {
                FooterControl.FooterRightButton.Visibility = ViewStates.Invisible;
            }
            else
            {
                FooterControl.FooterRightButton.Visibility = ViewStates.Visible;

                _bindings.Add(this.SetBinding(() => Vm.AddSubjectNextButtonText, () => FooterControl.FooterRightButton.ButtonLabel.Text, BindingMode.TwoWay));
                // The next command is wired together with LoadPageCallback so the page the view
                // model moves to gets drawn.
                FooterControl.FooterRightButton.SetCommand("Click", Vm.NextCommandCallback, LoadPageCallback);
            }

        }

        /// <summary>
        /// Public entry point for command callbacks; it just redraws the current page.
        /// </summary>
        public void LoadPageCallback()
        {
            ShowCurrentPage();
        }

        private void ShowCurrentPage()
        {
            // All view changes are posted to the UI thread, because a command callback can call
            // this from elsewhere.
            RunOnUiThread(() =>
            {
                // Local reference to the same button; the last line of the action uses it to set
                // visibility.
                var resetAlarms = ResetMobileAlarms;
                // Both side buttons are hidden first and shown again at the end only when the view
                // model allows them.
                ResetMobileAlarms.Visibility = ViewStates.Gone;
                ManageCaregivers.Visibility = ViewStates.Gone;

                // With no current page the old views stay in place and only the side buttons are
                // updated.
                if (Vm.CurrentPage != null)
                {
                    // Clears the previous page's views before anything new is added; the header
                    // text defaults to the add-subject text unless a module changes it.
                    MainInnerLayout.RemoveAllViews();
                    Vm.CurrentHeaderText = Vm.AddSubjectHeaderText;
                    ShowFullPage(false);

                    // Modules render in list order and any name not matched below adds nothing.
                    foreach (var module in Vm.CurrentPage.Modules)
                    {
                        switch (module)
                        {
                            case "SubjectNumber":
                                Vm.CurrentHeaderText = Vm.EnterSubjectNumberText;
                                RenderSubjectNumber();
                                break;
                            case "LanguageSelector":
                                RenderLanguageSelector();
                                break;
                            case "SubjectSummary":
                                RenderSummary();
                                // The summary hides the header text line, because RenderSummary
                                // draws its own content.
                                ShowFullPage(true);
                                break;
                        }
                    }

                    // Attributes are drawn after the modules, and a null or empty list skips this
                    // step.
                    if (Vm.CurrentPage.PatientAttributeConfigurationDetails != null &&
                        Vm.CurrentPage.PatientAttributeConfigurationDetails.Any())
                    {
                        // The position index is passed along so only the first attribute title
                        // gets no top margin; for example, index 2 gets the 125 margin.
                        foreach (var (patientConfigurationDetail, index) in Vm.CurrentPage.PatientAttributeConfigurationDetails.Select((value, index) => (value, index)))
                        {
                            try
                            {
                                RenderPatientAttribute(patientConfigurationDetail, index);
                            }
                            catch (ControlConfigurationException e)
                            {
                                // A badly configured control sends the user to the error page, and
                                // the loop goes on to the remaining attributes.
                                Vm.NavigateToErrorPage<AddEditSubjectVm>(e);
                            }
                        }
                    }
                }

                ManageCaregivers.Visibility = Vm.AllowManageCareGivers ? ViewStates.Visible : ViewStates.Gone;
                resetAlarms.Visibility = Vm.AllowManageAlarms ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        private void ShowFullPage(bool fullPage)
        {
            // Full-page content hides the header text; any other page shows it.
            AddSubjectHeaderText.Visibility = fullPage ? ViewStates.Gone : ViewStates.Visible;
        }

        private void RenderSubjectNumber()
        {
            // The title shows the full subject-number prefix, built from the current device's site
            // number.
            var prefix = Vm.PatientNumberFullPrefix(Vm.CurrentDevice.Site.SiteNumber);
            RenderEntryTitle(prefix);
            var rowLayout = new LinearLayout(this);
            var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            rowLayout.LayoutParameters = layoutParams;
            rowLayout.SetGravity(GravityFlags.Center);

            var groupedNumericPicker = new NumericPickerControl(this, Vm.SubjectNumberPickerControlService);
            // Two-way binding refreshed on the picker's Changed event; the target-to-source
            // converter ignores the picker value and stores Vm.GetCurrentFullSubjectNumberValue()
            // instead.
            _bindings.Add(this.SetBinding(() => Vm.EditablePatient.PatientNumber, groupedNumericPicker, () => groupedNumericPicker.ControlValue, BindingMode.TwoWay).ObserveTargetEvent("Changed").ConvertTargetToSource(value => Vm.GetCurrentFullSubjectNumberValue()));

            rowLayout.AddView(groupedNumericPicker);
            MainInnerLayout.AddView(rowLayout);
        }

        private void RenderLanguageSelector()
        {
            RenderEntryTitle(Vm.LanguageSelectorText);
            var rowLayout = new LinearLayout(this);
            var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            rowLayout.LayoutParameters = layoutParams;
            rowLayout.SetGravity(GravityFlags.Center);

            var service = Vm.GetLanguageTextPickerControlService();
            var control = new TextPickerControl(this, service);

            var controlBinding = this.SetBinding(() => Vm.SelectedLanguageId, control, () => control.ControlValue, BindingMode.TwoWay);
            _bindings.Add(controlBinding);
            controlBinding.ObserveTargetEvent("Changed");
            // An empty or whitespace picker value becomes a null language Id; any other value goes
            // through Guid.Parse, which throws FormatException if it is not a GUID.
            controlBinding.ConvertTargetToSource(value =>
            {
                Guid? selectedLanguage = null;

                if (!string.IsNullOrWhiteSpace(value))
                {
                    selectedLanguage = Guid.Parse(value);
                }

                return selectedLanguage;
            });

            rowLayout.AddView(control);

            MainInnerLayout.AddView(rowLayout);
        }

        private void RenderPatientAttribute(PatientAttributeConfigurationDetail patientConfigurationDetail, int index)
        {
            // Guards against the dictionary having been cleared to null before this render.
            if (Vm.LocalAttributeBindings == null)
            {
                Vm.LocalAttributeBindings = new Dictionary<Guid, string>();
            }

            Binding<Dictionary<Guid, string>, string> controlBinding = null;

            // A key that already exists keeps its value, so going back to a page shows what was
            // entered before.
            if (!Vm.LocalAttributeBindings.ContainsKey(patientConfigurationDetail.Id))
            {
                Vm.LocalAttributeBindings.Add(patientConfigurationDetail.Id, null);
            }

            var titleLabel = RenderEntryTitle(patientConfigurationDetail.DisplayValue);
            // The title was added to MainInnerLayout, a LinearLayout, so its layout params are the
            // LinearLayout kind and can take margins.
            var layoutParams = titleLabel.LayoutParameters as LinearLayout.LayoutParams;
            var margin = index > 0 ? MultiAttributeTopPadding : 0;
            layoutParams.SetMargins(0, margin, 0, 0);

            var rowLayout = new LinearLayout(this)
            {
                Orientation = Orientation.Horizontal
            };

            rowLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

            // Number and decimal attributes use a numeric picker, dates a date picker, choices a
            // text picker, and any other data type a plain text box.
            if (patientConfigurationDetail.DataTypeId == DataType.DecimalNumberAttribute.Id
                || patientConfigurationDetail.DataTypeId == DataType.NumberAttribute.Id)
            {
                var service = Vm.GetAttributeNumericPickerControlService(patientConfigurationDetail);
                var control = new NumericPickerControl(this, service);

                var controlWrapper = new LinearLayout(this)
                {
                    Orientation = Orientation.Horizontal
                };

                controlWrapper.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

                rowLayout.AddView(controlWrapper);

                // No display value is passed here, so the numeric picker fills its wrapper with no
                // italic text beside it.
                RenderCenteredControl(this, null, controlWrapper, control);

                // The source is the whole dictionary; the converters set at the end of this method
                // read and write only this attribute's entry.
                controlBinding = this.SetBinding(() => Vm.LocalAttributeBindings, control, () => control.ControlValue, BindingMode.TwoWay);
                controlBinding.ObserveTargetEvent("Changed");
            }
            else if (patientConfigurationDetail.DataTypeId == DataType.DateAttribute.Id)
            {
                var service = Vm.GetDatePickerControlService(patientConfigurationDetail);
                var control = new DatePickerControl(this, service);

                var controlWrapper = new LinearLayout(this)
                {
                    Orientation = Orientation.Horizontal
                };

                controlWrapper.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

                rowLayout.AddView(controlWrapper);

                RenderCenteredControl(this, patientConfigurationDetail.ValueDisplayValue, controlWrapper, control);

                controlBinding = this.SetBinding(() => Vm.LocalAttributeBindings, control, () => control.ControlValue, BindingMode.TwoWay);
                controlBinding.ObserveTargetEvent("Changed");
            }
            else if (patientConfigurationDetail.DataTypeId == DataType.ChoicesAttribute.Id)
            {
                var service = Vm.GetTextPickerControlService(patientConfigurationDetail);
                var control = new TextPickerControl(this, service);

                var controlWrapper = new LinearLayout(this)
                {
                    Orientation = Orientation.Horizontal
                };

                controlWrapper.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

                rowLayout.AddView(controlWrapper);

                RenderCenteredControl(this, patientConfigurationDetail.ValueDisplayValue, controlWrapper, control);


                controlBinding = this.SetBinding(() => Vm.LocalAttributeBindings, control, () => control.ControlValue, BindingMode.TwoWay);
                controlBinding.ObserveTargetEvent("Changed");
            }
            else
            {
                // The text box goes straight into the row with no wrapper, unlike the picker
                // types.
                var entry = RenderTextBox();

                RenderCenteredControl(this, patientConfigurationDetail.ValueDisplayValue, rowLayout, entry);

                controlBinding = this.SetBinding(() => Vm.LocalAttributeBindings, entry, () => entry.Text, BindingMode.TwoWay);
            }

            // Both directions go through the view model keyed by this attribute's Id, so many
            // controls can share one dictionary binding without overwriting each other.
            controlBinding.ConvertTargetToSource(value => Vm.ConvertValueToLocalBinding(value, patientConfigurationDetail.Id));
            controlBinding.ConvertSourceToTarget(value => Vm.ConvertLocalBindingToValue(value, patientConfigurationDetail.Id));
            _bindings.Add(controlBinding);

            // The row goes below the title that RenderEntryTitle added earlier.
            MainInnerLayout.AddView(rowLayout);
        }

        private EditText RenderTextBox()
        {
            // Styled through a theme wrapper; text and underline are both tinted with the accent
            // blue.
            var control = new EditText(new ContextThemeWrapper(this, Resource.Style.eCOAEntry_Input));

            control.SetTextColor(ResourceHelper.GetResourceColor(Resources, Resource.Color.eCOA_AccentBlue));
            control.Background.SetTint((int)ResourceHelper.GetResourceColor(Resources, Resource.Color.eCOA_AccentBlue));
            // Long-press is off and suggestions are turned off for this entry box.
            control.LongClickable = false;
            control.InputType = InputTypes.TextFlagNoSuggestions;

            return control;
        }

        private void RenderSummary()
        {
            // Only site-based builds show a summary title above the entries.
            if (AppHelper.SiteBased)
            {
                RenderSiteBasedTitle(Vm.SubjectSummaryTitle);
            }

            var container = RenderMainEntryLayout();
            container.Orientation = Orientation.Vertical;

            // Each entry becomes a small title line followed by a larger bold value line, all in
            // one vertical container.
            RenderAttributeDisplay(container, Vm.SubjectNumberText, Vm.EditablePatient.PatientNumber);

            RenderAttributeDisplay(container, Vm.SubjectStatusText, Vm.PatientStatusDescription);

            if (Vm.AvailableLanguages.Any())
            {
                // SingleOrDefault gives a null name when no language matches and throws if two
                // share the selected Id.
                var language = Vm.AvailableLanguages.SingleOrDefault(l => l.Id == Vm.SelectedLanguageId)?.DisplayName;
                RenderAttributeDisplay(container, Vm.SubjectLanguageText, language);
            }

            // Attributes are listed by their configured DisplayOrder, not in the order they are
            // stored.
            Vm.EditablePatientAttributes.OrderBy(pa => pa.PatientAttributeConfigurationDetail.DisplayOrder).ToList().ForEach(pa =>
            {
                var patientValue = Vm.GetPatientAttributeValue(pa.PatientAttributeConfigurationDetailId, pa.AttributeValue);
                // When a value display text exists, it is appended in italic tags after the value,
                // the same way RenderCenteredControl shows it beside controls.
                patientValue += !string.IsNullOrWhiteSpace(pa.PatientAttributeConfigurationDetail.ValueDisplayValue) ? $" <i>{pa.PatientAttributeConfigurationDetail.ValueDisplayValue}</i>" : "";
                RenderAttributeDisplay(container, pa.PatientAttributeConfigurationDetail.DisplayValue, patientValue);
            });

            MainInnerLayout.AddView(container);
        }

        private void RenderAttributeDisplay(LinearLayout container, string title, string value)
        {
            // Title and value are separate TextViews so each can use its own size from OnCreate.
            var displayName = new TextView(this);
            displayName.SetTextViewProperties(title, _displayTitleTextSize);
            container.AddView(displayName);

            var displayValue = new TextView(this);
            displayValue.SetTextViewProperties(value, _displayValueTextSize, bold: true);
            container.AddView(displayValue);
        }

        private void RenderSiteBasedTitle(string text)
        {
            // Uses the same style and size as RenderEntryTitle but returns nothing, because no
            // margin is set on it.
            var titleTextView = new TextView(new ContextThemeWrapper(this, Resource.Style.SiteBased_Title));

            titleTextView.SetTextViewProperties(text, 20);

            MainInnerLayout.AddView(titleTextView);
        }

        private TextView RenderEntryTitle(string text)
        {
            var titleTextView = new TextView(new ContextThemeWrapper(this, Resource.Style.SiteBased_Title));

            titleTextView.SetTextViewProperties(text, 20);

            MainInnerLayout.AddView(titleTextView);
            return titleTextView;
        }

        /// <summary>
        /// Without display text the control fills the layout. With text, two weighted wrappers of
        /// width 0 share the row: weights 0.25 and 0.5 give the control one third and the italic
        /// text two thirds of the width.
        /// </summary>
        private void RenderCenteredControl(Context context, string displayValue, LinearLayout layout, View control)
        {
            var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

            if (string.IsNullOrWhiteSpace(displayValue))
            {
                layout.AddView(control, layoutParams);
            }
            else
            {
                var controlWrapper = new RelativeLayout(new ContextThemeWrapper(context, Resource.Style.Entry_CenteredControlWrapper))
                {
                    LayoutParameters = new TableLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent, 0.25f)
                };

                var fullHeightTextWrapper = new RelativeLayout(new ContextThemeWrapper(context, Resource.Style.Entry_CenteredControlWrapper))
                {
                    LayoutParameters = new TableLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent, 0.5f)
                };

                controlWrapper.AddView(control, layoutParams);

                CreateFullHeightText(context, $"<i>{displayValue}</i>", fullHeightTextWrapper);

                layout.AddView(controlWrapper);

                layout.AddView(fullHeightTextWrapper);
            }

            // The outer layout is always centered, and a LinearLayout control is centered inside
            // too.
            layout.SetGravity(GravityFlags.Center);

            if (control is LinearLayout)
            {
                ((LinearLayout)control).SetGravity(GravityFlags.Center);
            }
        }

        /// <summary>
        /// Wraps the text in a vertical, centered LinearLayout inside the given RelativeLayout, at
        /// size 18 and accent blue, so it lines up with the control next to it.
        /// </summary>
        private void CreateFullHeightText(Context context, string text, RelativeLayout container)
        {
            var displayLabelWrapper = new LinearLayout(context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };

            var displayLabel = new TextView(context);
            displayLabel.SetTextViewProperties(text, 18, true);
            displayLabel.SetTextColor(ResourceHelper.GetResourceColor(context.Resources, Resource.Color.eCOA_AccentBlue));

            displayLabelWrapper.AddView(displayLabel);
            displayLabelWrapper.SetGravity(GravityFlags.Center);

            container.AddView(displayLabelWrapper);
        }

        /// <summary>
        /// Site-based builds use the site-based entry style; all others use the base container
        /// style.
        /// </summary>
        private LinearLayout RenderMainEntryLayout()
        {
            return new LinearLayout(new ContextThemeWrapper(this, AppHelper.SiteBased ? Resource.Style.SiteBased_MainEntry : Resource.Style.eCoaContainer_Base));
        }

        /// <summary>
        /// Each view is looked up on first use and cached, so it is only valid after SetContentView
        /// has run in OnCreate.
        /// </summary>
        public LinearLayout MainInnerLayout => _mainInnerLayout ?? (_mainInnerLayout = FindViewById<LinearLayout>(Resource.Id.MainInnerLayout));
        public TextView AddSubjectHeaderText => _addSubjectHeaderText ?? (_addSubjectHeaderText = FindViewById<TextView>(Resource.Id.AddSubjectHeader));
        public LargeIconButtonControl ResetMobileAlarms => _resetMobileAlarms ?? (_resetMobileAlarms = FindViewById<LargeIconButtonControl>(Resource.Id.ResetMobileAlarmsButton));
        public LargeIconButtonControl ManageCaregivers => _manageCaregivers ?? (_manageCaregivers = FindViewById<LargeIconButtonControl>(Resource.Id.ManageCaregiversButton));
        public LargeIconButtonControl ChangePatientStatus => _changePatientStatus ?? (_changePatientStatus = FindViewById<LargeIconButtonControl>(Resource.Id.ChangePatientStatusButton));

        private LinearLayout _mainInnerLayout;
        private TextView _addSubjectHeaderText;
        private LargeIconButtonControl _resetMobileAlarms;
        private LargeIconButtonControl _manageCaregivers;
        private LargeIconButtonControl _changePatientStatus;
    }
}
