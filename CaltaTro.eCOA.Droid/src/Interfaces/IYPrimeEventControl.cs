/*
 * Requires implementing controls to expose a single Changed event.
 */
using System;

namespace CaltaTro.eCOA.Droid.Interfaces
{
    public interface IYPrimeEventControl
	{
        event EventHandler Changed;
    }
}
