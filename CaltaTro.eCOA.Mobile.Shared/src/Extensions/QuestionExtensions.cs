/*
 * Hides a question's text only when its input field type is EQ5D5L; for any other question the
 * text is shown.
 */
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class QuestionExtensions
    {
        public static bool DisplayQuestionText(this Question question)
        {
            if (question?.InputFieldTypeId == InputFieldType.EQ5D5L.Id)
            {
                return false;
            }

            return true;
        }
    }
}
