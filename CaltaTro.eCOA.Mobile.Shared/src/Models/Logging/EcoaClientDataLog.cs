namespace CaltaTro.eCOA.Mobile.Shared.Models.Logging
{
    /// <summary>
    /// Client Data that is transmitted with each log
    /// </summary>
    public class EcoaClientDataLog
    {
        /// <summary>
        /// All four values are plain strings and are sent as given, so any of them may be null.
        /// </summary>
        public string PatientNumber { get; set; }
        /// <summary>
        /// Diary Taker Name or Patient Initals depending on study configuration
        /// </summary>
        public string DiaryTakerName { get; set; }
        public string DeviceId { get; set; }
        /// <summary>
        /// Asset Tag on Device (ex. Tablet)
        /// </summary>
        public string AssetTag { get; set; }
    }
}
