/*
 * Adapts SimpleIoc.Default to CommonServiceLocator's base class by forwarding single and
 * all-instance lookups to it.
 */
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
    /// <summary>
    /// Serves ServiceLocator.Current from SimpleIoc.Default, whose .NET Standard build does not
    /// implement CommonServiceLocator's IServiceLocator itself.
    /// </summary>
    public class SimpleIocServiceLocator : ServiceLocatorImplBase
    {
        /// <summary>
        /// One shared instance; it has no state of its own.
        /// </summary>
        public static readonly SimpleIocServiceLocator Default = new SimpleIocServiceLocator();

        protected override object DoGetInstance(Type serviceType, string key)
        {
            // A null key asks for the default, unkeyed registration, and any other key asks for
            // the registration with that name.
            return key == null ? SimpleIoc.Default.GetInstance(serviceType) : SimpleIoc.Default.GetInstance(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            // Forwarded unchanged.
            return SimpleIoc.Default.GetAllInstances(serviceType);
        }
    }
}
