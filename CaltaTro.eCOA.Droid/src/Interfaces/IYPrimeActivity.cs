/*
 * Declares a single SetBindings method for activities to implement.
 */
namespace CaltaTro.eCOA.Droid.Interfaces
{
	interface IYPrimeActivity
    {
		void SetBindings();
    }
}
