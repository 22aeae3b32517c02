/*
 * Kinds of logged-in user, with implicit values 0 through 3 in declared order.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations
{
    public enum LoggedInUserType
    {
        Patient,
        SiteUser,
        Admin,
        SiteBased
    }
}
