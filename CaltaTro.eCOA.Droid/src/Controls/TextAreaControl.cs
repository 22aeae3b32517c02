/*
 * Shows a multiline text box for a free-text answer and keeps the shared Control.TextValue in step
 * with it. The box is seeded from Control.GetFreeTextAnswer and capped at Control.MaxValue
 * characters by a length filter. Every text change copies the whole text into Control.TextValue
 * and reports user interaction to the current activity. Input and TextInput both end up pointing
 * to the same EditText, and InputValue reads and writes its text.
 */
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using GalaSoft.MvvmLight.Views;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using Java.Interop;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class TextAreaControl : LinearLayout
    {
        #region Public Properties

        #region Control

        public Mobile.Shared.Controls.TextAreaControl Control { get; set; } // Synchronized to parent TextAreaControl

        #endregion Control

        #region InputValue

        public string InputValue
        {
            get => Input.Text;
            // Writing here fires TextChanged, so the new text also reaches Control.TextValue.
            set => Input.Text = value;
        }
        #endregion InputValue

        #region Private EditText TextInput { get; set; }

        /// <summary>
        /// Set by CreateInput; it holds the same EditText that the constructor stores in TextInput.
        /// </summary>
        EditText _input;
        public EditText Input
        {
            get
            {
                return _input;
            }

            set
            {
                _input = value;
            }
        }

        private EditText TextInput
        {
            get;
            set;
        }

        #endregion

        #endregion Public Properties

        #region Constructor

        public TextAreaControl(Context context, IQuestionControl control) : base(context)
        {
            ContentDescription = "TextAreaControl";
            Control = (Mobile.Shared.Controls.TextAreaControl)control;
            Orientation = Orientation.Vertical;

            this.SetBackgroundColor((Android.Graphics.Color.Transparent));

            Orientation = Orientation.Vertical;
            SetGravity(GravityFlags.Center);

            var mainLayout = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.checkboxtablescroll));
            mainLayout.Orientation = Orientation.Vertical;
            mainLayout.LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

            // CreateInput needs Control to be set already, because it reads the saved answer and
            // MaxValue.
            TextInput = CreateInput();
            mainLayout.AddView(TextInput, new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent));

            AddView(mainLayout);
        }

        /// <summary>
        /// Creates the input box.
        /// </summary>
        private EditText CreateInput()
        {
            var editText = new EditText(new ContextThemeWrapper(Context, Resource.Style.editTextStyle));
            editText.Text = Control.GetFreeTextAnswer();
            // Clearing the default background before setting a flat color leaves only that color
            // behind the text.
            editText.Background = null;
            editText.SetIncludeFontPadding(false);
            editText.SetBackgroundColor(this.Resources.GetColor(Resource.Color.drawing_chart_background));
            editText.SetTextColor(ResourceHelper.GetResourceColor(Resources, Resource.Color.freetext_textarea_input_text));
            // The filter blocks any typed or pasted text beyond Control.MaxValue characters.
            editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(Control.MaxValue) });
            // Turns off long-press on the box.
            editText.LongClickable = false;
            editText.InputType = InputTypes.ClassText | InputTypes.TextFlagMultiLine;
            editText.SetSingleLine(false);

            editText.TextChanged += TextInput_TextChanged;

            this._input = editText;

            return editText;

            
        }

        /// <summary>
        /// Handles the TextChanged event of the TextInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TextChangedEventArgs" /> instance containing the event data.</param>
        private void TextInput_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Copies the full current text on every change, so Control.TextValue matches the box,
            // including text set through InputValue.
            Control.TextValue = Input.Text;
            ((Activity)ActivityBase.CurrentActivity).OnUserInteraction();
        }

        #endregion Constructor
        protected override void OnDetachedFromWindow()
        {
            // Once this handler is removed, edits no longer update Control.TextValue.
            TextInput.TextChanged -= TextInput_TextChanged;
            base.OnDetachedFromWindow();
        }

        [Export("FreeTextControlValue")]
        public string FreeTextControlValue()
        {
            // Returns the stored answer with surrounding whitespace removed, so "  pain  " becomes
            // "pain". The Export attribute makes it callable from Java under the name
            // FreeTextControlValue.
            return Control.TextValue.Trim();

        }
    }
}
