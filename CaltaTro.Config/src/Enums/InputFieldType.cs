/*
 * Lists answer input controls as int-keyed values, each flagged for whether it accepts several
 * selections. Ids are not contiguous: 20 and 21 are never assigned, and 26, 28, 30 and 32 are
 * skipped, so id N is not the Nth value. Seven values set MultipleChoice: Checkbox,
 * HotSpotMultipleSelect, the three drug kit selectors and the two date pickers.
 */
namespace CaltaTro.Config.Enums
{
    public class InputFieldType : Enumeration<int>
    {
        public InputFieldType(int id, string name, bool multipleChoice)
            : base(id, name)
        {
            MultipleChoice = multipleChoice;
        }

        /// <summary>
        /// Set once in the constructor; the flag, not the name, decides multiple choice.
        /// </summary>
        public bool MultipleChoice { get; private set; }

        public static readonly InputFieldType None = new InputFieldType(1, "None", false);
        public static readonly InputFieldType RadioButton = new InputFieldType(2, "RadioButton", false);
        public static readonly InputFieldType Checkbox = new InputFieldType(3, "Checkbox", true);
        public static readonly InputFieldType NumberSpinner = new InputFieldType(4, "NumberSpinner", false);
        public static readonly InputFieldType Camera = new InputFieldType(5, "Camera", false);
        public static readonly InputFieldType TextArea = new InputFieldType(6, "TextArea", false);
        public static readonly InputFieldType NRS = new InputFieldType(7, "NRS", false);
        /// <summary>
        /// Date is single choice, while the DobDatePicker and VisitDatePicker values below are
        /// flagged multiple choice.
        /// </summary>
        public static readonly InputFieldType Date = new InputFieldType(8, "Date", false);
        public static readonly InputFieldType Time = new InputFieldType(9, "Time", false);
        public static readonly InputFieldType VAS = new InputFieldType(10, "VAS", false);
        /// <summary>
        /// Name is the hyphenated "EQ-5D-5L", so it differs from the field name, and lookups by
        /// name must use the hyphenated form.
        /// </summary>
        public static readonly InputFieldType EQ5D5L = new InputFieldType(11, "EQ-5D-5L", false);
        /// <summary>
        /// Flagged single choice, unlike Checkbox (3), even though the name mentions a checkbox.
        /// </summary>
        public static readonly InputFieldType SingleSelectCheckBox = new InputFieldType(12, "SingleSelectCheckBox", false);
        /// <summary>
        /// The single-select and multiple-select hot spot values differ only in Id, Name and the
        /// MultipleChoice flag.
        /// </summary>
        public static readonly InputFieldType HotSpotSingleSelect = new InputFieldType(13, "HotSpotSingleSelect", false);
        public static readonly InputFieldType HotSpotMultipleSelect = new InputFieldType(14, "HotSpotMultipleSelect", true);
        /// <summary>
        /// This value and the next two drug kit selectors (15 to 17) all set MultipleChoice to
        /// true.
        /// </summary>
        public static readonly InputFieldType PatientVisitDrugKitStatusSelector = new InputFieldType(15, "PatientVisitDrugKitStatusSelector", true);
        public static readonly InputFieldType ReplaceDrugKitSelector = new InputFieldType(16, "ReplaceDrugKitSelector", true);
        public static readonly InputFieldType DispenseDrugKitSelector = new InputFieldType(17, "DispenseDrugKitSelector", true);
        /// <summary>
        /// Both date pickers, 18 and 19, pass true for multipleChoice.
        /// </summary>
        public static readonly InputFieldType DobDatePicker = new InputFieldType(18, "DobDatePicker", true);
        public static readonly InputFieldType VisitDatePicker = new InputFieldType(19, "VisitDatePicker", true);
        /// <summary>
        /// Inside InputFieldType the simple name DateTime refers to this field, not
        /// System.DateTime. Its id jumps from 19 to 22.
        /// </summary>
        public static readonly InputFieldType DateTime = new InputFieldType(22, "DateTime", false);
        public static readonly InputFieldType VideoPlayer = new InputFieldType(23, "VideoPlayer", false);
        public static readonly InputFieldType RadioButtonImage = new InputFieldType(24, "RadioButtonImage", false);
        public static readonly InputFieldType NumericPad = new InputFieldType(25, "NumericPad", false);
        // 26 Unused
        public static readonly InputFieldType DurationSpinner = new InputFieldType(27, "DurationSpinner", false);
        // 28 Unused
        public static readonly InputFieldType TemperatureSpinner = new InputFieldType(29, "TemperatureSpinner", false);
        // 30 Unused
        public static readonly InputFieldType RadioButtonGroupHeader = new InputFieldType(31, "RadioButtonGroupHeader", false);
        // 32 Unused
        public static readonly InputFieldType PriorityList = new InputFieldType(33, "PriorityList", false);
        /// <summary>
        /// Has the highest id, 34.
        /// </summary>
        public static readonly InputFieldType Spirobank = new InputFieldType(34, "Spirobank", false);
    }
}
