/*
 * Builds, in code, a labelled text field with an icon on its left and a coloured bottom border.
 * The label and the field sit in one column beside the icon, and the whole control reacts to
 * focus. When focused, it gets the purple background, a small label and a visible field. When
 * unfocused and empty, it gets a transparent background, a large label and a hidden field. Focus
 * changes come from the field's FocusChange event or from a click on the control, both end in
 * ChangeFocus, and the handlers added during construction are removed when the view leaves the
 * window.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
	public class IconInputControl : LinearLayout
	{
		private const ComplexUnitType SmallFontUnit = ComplexUnitType.Sp;
		private const float SmallFontSize = 12;
		private const ComplexUnitType LargeFontUnit = ComplexUnitType.Sp;
		private const float LargeFontSize = 27;

		private TextView LabelView { get; set; }
		private EditText TextInput { get; set; }
		[ControlParameter] public string faIcon { get; set; }
		[ControlParameter] public string labelText { get; set; }
		[ControlParameter] public string passwordField { get; set; }

		/// <summary>
		/// Refers to the same EditText as TextInput once CreateInput has run. ControlHasFocus holds
		/// the last state passed to ChangeFocus.
		/// </summary>
		public EditText Input { get; set; }
		public bool ControlHasFocus { get; set; }

		public IconInputControl(Context context) : base(context)
		{
			Initialize(null);
		}

		public IconInputControl(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(attrs);
		}

		public IconInputControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(attrs);
		}

		private void Initialize(IAttributeSet attrs)
		{
			CustomAttributeHelper.SetAttributes(this, this.Context, attrs);

			Orientation = Android.Widget.Orientation.Vertical;
			this.SetGravity(GravityFlags.Center);

			LinearLayout mainContainer = new LinearLayout(this.Context);
			mainContainer.Orientation = Android.Widget.Orientation.Horizontal;
			mainContainer.LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

			// contentContainer is the same object as mainContainer, not a nested layout, so the
			// padding and the children apply to that single row.
			LinearLayout contentContainer = mainContainer;
			LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
			contentContainer.SetPadding(6, 6, 6, 6);

			RelativeLayout iconWrap =
				new RelativeLayout(this.Context)
				{
					LayoutParameters = new TableLayout.LayoutParams(0, LayoutParams.WrapContent, 0.85f)
				};

			iconWrap.AddView(CreateIconImage(), lp);

			RelativeLayout inputWrap =
				new RelativeLayout(this.Context)
				{
					LayoutParameters = new TableLayout.LayoutParams(0, LayoutParams.WrapContent, 0.15f)
				};

			LinearLayout textContainer = new LinearLayout(this.Context);
			textContainer.Orientation = Android.Widget.Orientation.Vertical;
			textContainer.AddView(CreateLabelText());
			textContainer.AddView(CreateInput(), new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent));

			contentContainer.AddView(iconWrap);
			inputWrap.AddView(textContainer, new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent));
			contentContainer.AddView(inputWrap);

			this.AddView(contentContainer);
			this.AddView(CreateBottomBorder());

			this.Click += IconInputControl_Click;
        }

		private void IconInputControl_Click(object sender, System.EventArgs e)
		{
			// Only an unfocused control reacts. It takes the focused look first, then asks the
			// field for focus, whose FocusChange event calls ChangeFocus again with true.
			if(ControlHasFocus == false)
			{
				ChangeFocus(true);
				Input.RequestFocus();
			}
		}

		private TextView CreateIconImage()
		{
			TextView icon = new TextView(this.Context);

			icon.Typeface = FontAwesomeHelper.FontFamily(this.Context.Assets);
			icon.SetTextSize(ComplexUnitType.Sp, 20);
			// Set from faIcon as given, with no resource lookup, so the text shown is the raw
			// attribute value.
			icon.Text = faIcon;
			icon.Gravity = (GravityFlags.Center);

			return icon;
		}

		private TextView CreateLabelText()
		{
			var labelText = new TextView(this.Context);
			labelText.SetTextSize(SmallFontUnit, SmallFontSize);
			labelText.Text = this.labelText;

			// Kept so ChangeFocus can resize the label later.
			LabelView = labelText;

			return labelText;
		}

		private EditText CreateInput()
		{
			TextInput = new EditText(this.Context);
			TextInput.SetTextColor(Color.White);
			TextInput.Background = null;
			TextInput.SetIncludeFontPadding(false);
			TextInput.InputType = InputTypes.ClassText;
			TextInput.SetMaxLines(1);
			TextInput.SetLines(1);

			// Unlike the other flags, this comparison ignores case, so "True" also makes a
			// password field. Null keeps plain text.
			if(this.passwordField != null && this.passwordField.ToLower() == "true")
				TextInput.InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;

			TextInput.FocusChange += TextInput_FocusChange;

			Input = TextInput;

			return TextInput;
		}

		public void SetInputHint(string hint, int hintColor = -1)
		{
			TextInput.Hint = hint;

			// The default of -1 leaves the hint colour unchanged. Any other value applies the grey
			// resource colour.
			if(hintColor != -1) TextInput.SetHintTextColor(ResourceHelper.GetResourceColor(this.Resources, Resource.Color.grey));
		}

		[Export("GetInputHint")]
		public string GetInputHint()
		{
			return TextInput.Hint;
		}

		private void TextInput_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			ChangeFocus(e.HasFocus);
		}

		private TextView CreateBottomBorder()
		{
			var border = new TextView(this.Context);
			border.SetHeight(2);
			border.SetBackgroundColor(ResourceHelper.GetResourceColor(this.Context.Resources, Resource.Color.mdPurple));

			return border;
		}

		private void ChangeFocus(bool focused)
		{
			if(focused)
			{
				this.SetBackgroundColor(ResourceHelper.GetResourceColor(this.Context.Resources, Resource.Color.mdPurple));
				LabelView.SetTextSize(SmallFontUnit, SmallFontSize);
				Input.Visibility = ViewStates.Visible;
			}
			else
			{
				this.SetBackgroundColor(Color.Transparent);

				// When text is present, the label and the field keep their focused size and
				// visibility. For example, after typing "abc" and leaving, the background turns
				// transparent but the label stays at 12 sp and the field stays visible.
				if(TextInput.Text.Length == 0)
				{
					LabelView.SetTextSize(SmallFontUnit, LargeFontSize);
					// Invisible, not Gone, keeps the field's space, so the column's height does
					// not change when it hides.
					Input.Visibility = ViewStates.Invisible;
				}
			}

			this.ControlHasFocus = focused;
		}

		protected override void OnDetachedFromWindow()
		{
			// Unhooks the handlers attached in Initialize and CreateInput before the base cleanup
			// runs.
			TextInput.FocusChange -= TextInput_FocusChange;
			this.Click -= IconInputControl_Click;

			base.OnDetachedFromWindow();
		}
	}
}
