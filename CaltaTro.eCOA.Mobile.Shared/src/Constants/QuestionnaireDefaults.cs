/*
 * Default text and icon sizes for questionnaire display, plus the dash used as the no-answer
 * value.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Constants
{
    public static class QuestionnaireDefaults
    {
        public const float QuestionTextSize = 18;
        public const float ChoiceTextSize = 18;
        public const float ChoiceIconSize = 22;
        public const float MinMaxTextSize = 16;
        public const string DefaultNoAnswerValue = "-";
    }
}
