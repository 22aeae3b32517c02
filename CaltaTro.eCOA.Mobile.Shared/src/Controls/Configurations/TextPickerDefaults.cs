/*
 * Text picker default: an answer is required.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public struct TextPickerDefaults
    {
        //Configuration Initial definition
        public const bool isRequired = true;
    }
}
