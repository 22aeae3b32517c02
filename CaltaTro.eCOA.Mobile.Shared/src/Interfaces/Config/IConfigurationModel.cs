/*
 * Base contract for configuration models: a settable Guid identity.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Interfaces.Config
{
    public interface IConfigurationModel
    {
        Guid Id { set; get; }
    }
}
