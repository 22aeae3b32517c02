using System.Collections.Specialized;

namespace CaltaTro.eCOA.Droid
{
    public partial class SelectCareGiverActivity
    {
        /// <summary>
        /// Redraws the list when the view model's collection changes; the change may come from a
        /// background sync, so the redraw runs on the UI thread.
        /// </summary>
        private void AdapterCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RunOnUiThread(() => AvailableCareGiversListAdapter.NotifyDataSetChanged());
        }
    }
}
