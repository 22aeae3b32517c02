/*
 * Contract for configuration choices identified by a settable Guid.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Interfaces.Config
{
    public interface IChoice
    {
        Guid Id { set; get; }
    }
}
