/*
 * Describes six answer data types as Guid-keyed enumeration values, each with three category flags
 * and a display name. No value sets more than one flag, and the two text types set none. The
 * display names repeat, so only Id and Name tell the values apart.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class DataType : Enumeration<Guid>
    {
        public bool IsDateTime { get; private set; }
        public bool IsNumeric { get; private set; }
        public bool IsMultipleChoice { get; private set; }
        /// <summary>
        /// Not unique: both numeric types show "Number Spinner" and both text types show "Free
        /// Text".
        /// </summary>
        public string DisplayName { get; private set; }

        /// <summary>
        /// The three boolean arguments come in the order date-time, numeric, multiple choice; their
        /// positions are easy to swap by mistake.
        /// </summary>
        public DataType(Guid id, string name, bool isDateTime, bool isNumeric, bool isMultipleChoice, string displayName)
            : base(id, name)
        {
            IsDateTime = isDateTime;
            IsNumeric = isNumeric;
            IsMultipleChoice = isMultipleChoice;
            DisplayName = displayName;
        }

        /// <summary>
        /// DecimalNumberAttribute and NumberAttribute have the same flags and display name and
        /// differ only in Id and Name.
        /// </summary>
        public static readonly DataType DecimalNumberAttribute = new DataType(Guid.Parse("07B8540B-8E72-4DAE-859A-7990106BC753"), "DecimalNumberAttribute", false, true, false, "Number Spinner");
        public static readonly DataType TextAttribute = new DataType(Guid.Parse("1A060085-B24D-4E73-BC08-7CC074A7EAB0"), "TextAttribute", false, false, false, "Free Text");
        /// <summary>
        /// LettersOnlyAttribute matches TextAttribute in every flag and in its display name.
        /// </summary>
        public static readonly DataType LettersOnlyAttribute = new DataType(Guid.Parse("D839EA89-50E1-432C-94D4-948EF390FCE9"), "LettersOnlyAttribute", false, false, false, "Free Text");
        public static readonly DataType NumberAttribute = new DataType(Guid.Parse("773076F3-DA36-4D82-B354-CEAB9CF696CC"), "NumberAttribute", false, true, false, "Number Spinner");
        public static readonly DataType DateAttribute = new DataType(Guid.Parse("2B28FD58-6EAE-4AFE-B760-E53851A995EB"), "DateAttribute", true, false, false, "Date Spinner");
        public static readonly DataType ChoicesAttribute = new DataType(Guid.Parse("E0CE9B74-68BA-40BD-8AC3-17924991474D"), "ChoicesAttribute", false, false, true, "Radio Button");
    }
}
