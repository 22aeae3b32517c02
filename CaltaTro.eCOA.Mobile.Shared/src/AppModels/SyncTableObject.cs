/*
 * Describes one synced table by name, with its rows and delete list held as strings, and resolves
 * the table name to a model type through reflection.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class SyncTableObject
    {
        public string TableName { get; set; }
        public string Rows { get; set; }
        public string DeleteList { get; set; }

        public string TableTypeName
        {
            get
            {
                var tn = TableName;
                tn = "CaltaTro.eCOA.Mobile.Shared.Models." + tn;
                // For example, "ECC.Patient" becomes "CaltaTro.eCOA.Mobile.Shared.Models.Patient"
                // once every "ECC." is removed.
                tn = tn.Replace("ECC.", "");
                return tn;
            }
        }

        /// <summary>
        /// Type.GetType returns null when no type with the built name can be found, so callers must
        /// check for null before using TableType.
        /// </summary>
        public Type TableType => Type.GetType(TableTypeName);
    }
}
