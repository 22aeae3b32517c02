/*
 * Describes a network connection by type, name and strength level, and derives a text label and an
 * icon glyph string from the strength. The icon set depends on the connection type. A new instance
 * starts with type None, an empty name and strength -1, so both derived values fall back to their
 * defaults until the caller sets the properties. TextStrength and Icon are recomputed on every
 * read, so changing Strength or ConnType changes them at once.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class ConnInfo
    {
        public enum ConnectionType
        {
            None,
            WIFI,
            Cellular
        };

        //WIFI Icons
        private const string WIFIpoorfairIcon = "\xF6AA";
        private const string WIFIgoodIcon = "\xF6AB";
        private const string WIFIexcellentIcon = "\xF1EB";
        private const string WIFInoneIcon = "\xF6AC";

        //Cell Icons
        private const string CellularPoorIcon = "\xF68C";
        private const string CellularFairIcon = "\xF68D";
        private const string CellularGoodIcon = "\xF68E";
        private const string CellularVeryGoodIcon = "\xF68F";
        private const string CellularExcellentIcon = "\xF012";
        private const string CellularNoneIcon = "\xF695";

        /// <summary>
        /// Returns the same glyph that Icon gives for a WIFI connection whose strength is outside 0
        /// to 4.
        /// </summary>
        public string NoWifi()
        {
            return WIFInoneIcon;
        }

        public ConnInfo()
        {
            ConnType = ConnectionType.None;
            Name = "";
            Strength = -1;
        }

        public ConnectionType ConnType { get; set; }
        public string Name { get; set; }
        public int Strength { get; set; }

        /// <summary>
        /// Maps 0 to 4 onto Poor, Fair, Good, Very Good and Excellent; any other value, including
        /// the initial -1, gives Unknown.
        /// </summary>
        public string TextStrength => GetConnectionStrengthDescription(Strength);

        public string Icon => GetConnectionIcon(Strength);

        /// <summary>
        /// Returns a string description of the connection strength as described here:
        /// https://developer.android.com/reference/android/net/wifi/WifiInfo
        /// </summary>
        /// <returns></returns>
        private string GetConnectionStrengthDescription(int strength)
        {
            switch (strength)
            {
                case 0: return "Poor";
                case 1: return "Fair";
                case 2: return "Good";
                case 3: return "Very Good";
                case 4: return "Excellent";
            }
            return "Unknown";
        }

        /// <summary>
        /// Returns a HEX string value of the Font Awesome code for the strength of the connection.
        /// Font values here: http://fontawesome.io/cheatsheet/                    
        /// </summary>
        /// <returns></returns>
        private string GetConnectionIcon(int strength)
        {
            // WIFI has fewer glyphs than levels: 0 and 1 share one, 2 and 3 share another, and 4
            // has its own, so strength 3 shows the same icon as strength 2.
            if (ConnType == ConnectionType.WIFI)
            {
                switch (strength)
                {
                    case 0: return WIFIpoorfairIcon;
                    case 1: return WIFIpoorfairIcon;
                    case 2: return WIFIgoodIcon;
                    case 3: return WIFIgoodIcon;
                    case 4: return WIFIexcellentIcon;
                }
                return WIFInoneIcon;
            }
            else if (ConnType == ConnectionType.Cellular)
            {
                // Cellular has a separate glyph for each level from 0 to 4, plus one more for any
                // other value.
                switch (strength)
                {
                    case 0: return CellularPoorIcon;
                    case 1: return CellularFairIcon;
                    case 2: return CellularGoodIcon;
                    case 3: return CellularVeryGoodIcon;
                    case 4: return CellularExcellentIcon;
                }
                return CellularNoneIcon;
            }
            // Type None gives an empty string whatever the strength.
            return string.Empty;
        }
    }
}
