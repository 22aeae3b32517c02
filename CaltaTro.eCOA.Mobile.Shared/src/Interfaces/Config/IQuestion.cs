/*
 * A configuration model with an optional diary page link, which is null when none is set.
 */
using System;
namespace CaltaTro.eCOA.Mobile.Shared.Interfaces.Config
{
    public interface IQuestion : IConfigurationModel
    {
        Guid? DiaryPageId { set; get; }
    }
}
