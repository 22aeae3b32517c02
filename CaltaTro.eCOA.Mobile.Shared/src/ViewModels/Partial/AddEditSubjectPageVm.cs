/*
 * Plain data for the add or edit subject page: name, modules, number and patient attribute
 * configuration details, which start as an empty list.
 */
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial
{
    public class AddEditSubjectPageVm
    {
        public string Name { get; set; }
        public List<string> Modules { get; set; }
        public int Number { set; get; }

        public List<PatientAttributeConfigurationDetail> PatientAttributeConfigurationDetails { get; set; }
            = new List<PatientAttributeConfigurationDetail>();
    }
}
