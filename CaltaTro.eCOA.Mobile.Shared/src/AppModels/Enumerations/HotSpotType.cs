/*
 * Whether a hotspot allows one selection (0) or several (1).
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations
{
    public enum HotSpotType
    {
        SingleSelect = 0,

        MultiSelect = 1
    }
}
