/*
 * Marker for visit configuration models; it declares no members.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Interfaces.Config
{
    public interface IVisit : IConfigurationModel
    {
    }
}
