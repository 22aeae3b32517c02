/*
 * Drives a day, month and year date picker. It turns the configured min, max, initial and current
 * dates into string lists for each wheel plus a selected index, using month names from the
 * configured culture. Selection changes cascade downward: UpdateYear narrows the month list to the
 * allowed range and calls UpdateMonth, which narrows the day list to the month's length and the
 * range bounds and calls UpdateDay, which raises DateChanged. GetSelectedDate reads the lists and
 * indexes back into a slash-joined string, with the month rewritten in the default language, and
 * Status judges that string. The month maps and the IsSingleYear and IsSingleMonth flags must
 * exist before the lists are built, which the constructor does in that order.
 */
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Services;
using static System.DateTime;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class DatePickerControlService : PickerServiceBase
    {
        /// <summary>
        /// Numeric format for day strings, so day 5 is shown and stored as "05".
        /// </summary>
        private const string DateFormat = "D2";
        /// <summary>
        /// Day count used when no month is selected, so the day list then offers 1 to 31.
        /// </summary>
        private const int maxDays = 31;
        /// <summary>
        /// A leap year, used in place of an unselected year so that February then gets 29 days.
        /// </summary>
        private const int defaultLeapYear = 2016;

        /// <summary>
        /// Per-wheel flags reported by GetControlComponentState and overwritten by
        /// SetControlComponentState.
        /// </summary>
        private bool emptyDayIndicatorMoved = false;
        private bool emptyMonthIndicatorMoved = false;
        private bool emptyYearIndicatorMoved = false;

        public DatePickerConfiguration Configuration { get; }

        public event EventHandler DateChanged;

        /// <summary>
        /// Splits the GetSelectedDate string on '/'. All parts "-" means nothing was chosen, which
        /// is invalid only for a required control. Some but not all parts "-" is a partial date and
        /// always invalid. For example "05/-/2020" is InValid, and "-/-/-" is NotSelected when the
        /// control is optional.
        /// </summary>
        public override PickerStatus Status
        {
            get
            {
                var selectedDate = GetSelectedDate()
                    .Split('/');

                if (selectedDate.All(i => i == "-"))
                {
                    if (Configuration.IsRequired)
                    {
                        return PickerStatus.InValid;
                    }

                    return PickerStatus.NotSelected;
                }

                if (selectedDate.Any(i => i == "-"))
                {
                    return PickerStatus.InValid;
                }

                return PickerStatus.Selected;
            }
        }

        /// <summary>
        /// Both map a month name to its 1-based month number, ordered by number. The localized map
        /// holds what the month wheel shows; the default map is used to write the answer in the
        /// default language.
        /// </summary>
        private IOrderedEnumerable<KeyValuePair<string, int>> LocalizedMonths { get; }
        private IOrderedEnumerable<KeyValuePair<string, int>> DefaultMonthNames { get; }

        public string[] DayValues { get; private set; }
        public int DayIndex { get; private set; }

        public string[] MonthValues { get; private set; }
        public int MonthIndex { get; private set; }
        /// <summary>
        /// Set to true here when a wheel's list or empty indicator changes, and never cleared in
        /// this class; the consumer resets it through the public setter.
        /// </summary>
        public bool RefreshMonthValues { get; set; } = false;

        public string[] YearValues { get; private set; }
        public int YearIndex { get; private set; }
        public bool RefreshYearValues { get; set; } = false;

        /// <summary>
        /// IsSingleYear is true when MinDate and MaxDate share a year. IsSingleMonth starts true
        /// only when they also share a month, but later month-list rebuilds recompute it from the
        /// list length.
        /// </summary>
        public bool IsSingleYear { get; set; }
        public bool IsSingleMonth { get; set; }

        /// <summary>
        /// Builds the month maps first, then the single-year and single-month flags, and only then
        /// the wheel lists, because SetDatePickerValues reads all of them.
        /// </summary>
        public DatePickerControlService(DatePickerConfiguration datePickerConfiguration) 
            : base(datePickerConfiguration.IsRequired)
        {
            Configuration = datePickerConfiguration;

            var localizedService = ServiceLocator.Current.GetInstance<ILanguageService>();

            List<string> monthNames;
            try
            {
                // Empty names are dropped because a culture's month-name array ends with an empty
                // thirteenth entry for twelve-month calendars.
                monthNames = new CultureInfo(Configuration.Culture).DateTimeFormat.MonthNames.Where(m => !string.IsNullOrEmpty(m)).ToList();
            }
            catch (CultureNotFoundException e)
            {
                // An unknown culture name is logged and replaced by the language service's
                // translated names instead of failing construction.
                ServiceLocator.Current.GetInstance<ILoggingService>().SendErrorLog(e, "GetTranslatedDateTime", nameof(DatePickerControlService), localizedService.CurrentLanguage.CultureName + " is not supported");
                monthNames = localizedService.GetTranslatedMonthNames();
            }

            var defaultMonthNames = new CultureInfo(AppHelper.DefaultLanguage.CultureName).DateTimeFormat.MonthNames.Where(m => !string.IsNullOrEmpty(m)).ToList();

            // Both maps are numbered 1 to this count, so the default map pairs its names with the
            // localized ones by position.
            var totalMonths = monthNames.Count;

            // Zips each name with its position, so the third name maps to 3. A repeated name would
            // make ToDictionary throw.
            LocalizedMonths = monthNames.Zip(Enumerable.Range(1, totalMonths), (k, v) => new { k, v })
                .ToDictionary(month => month.k, month => month.v)
                .OrderBy(x => x.Value);

            DefaultMonthNames = defaultMonthNames.Zip(Enumerable.Range(1, totalMonths), (k, v) => new { k, v })
                .ToDictionary(month => month.k, month => month.v)
                .OrderBy(x => x.Value);

            IsSingleYear = Configuration.MaxDate.Year == Configuration.MinDate.Year;
            IsSingleMonth = false;
            if (IsSingleYear)
            {
                IsSingleMonth = Configuration.MaxDate.Month == Configuration.MinDate.Month;
            }

            // Any failure while building the lists, such as an initial month missing from the map,
            // is rethrown as a configuration error with a localized message.
            try
            {
                SetDatePickerValues();
            }
            catch (Exception e)
            {
                throw new ControlConfigurationException(localizedService.GetGlobalizationResource("SubjectConfigurationError"), e);
            }
        }

        /// <summary>
        /// Converts the month from its localized name to its number, then to the default-language
        /// name with that number, so the answer does not depend on the display language. An
        /// unselected month stays "-". If no default-language name has that number, the month part
        /// becomes null, which the MMMM case turns into an empty string.
        /// </summary>
        public string GetSelectedDate()
        {
            var selectedDate = "";
            var selectedMonth = (MonthValues != null && MonthValues.Length >= MonthIndex ? MonthValues[MonthIndex] : "-");
            var defaultLanguageMonth = "-";
            if (selectedMonth != "-")
            {
                var monthValue = LocalizedMonths.Where(m => m.Key == selectedMonth).Select(m => m.Value).FirstOrDefault();
                defaultLanguageMonth = DefaultMonthNames.Where(d => d.Value == monthValue).Select(d => d.Key).FirstOrDefault();
            }

            // Each format joins only its own wheels with '/', so DDMMMMYYYY gives
            // "05/<month>/2020". A format not listed yields an empty string.
            switch (Configuration.DateFormat)
            {
                case Controls.Configurations.DateFormat.YYYY:
                    selectedDate = YearValues[YearIndex] ?? "";
                    break;
                case Controls.Configurations.DateFormat.MMMM:
                    selectedDate = defaultLanguageMonth ?? "";
                    break;
                case Controls.Configurations.DateFormat.MMMMYYYY:
                    selectedDate = $"{defaultLanguageMonth}/{YearValues[YearIndex]}";
                    break;
                case Controls.Configurations.DateFormat.DDMMMMYYYY:
                    selectedDate = $"{DayValues[DayIndex]}/{defaultLanguageMonth}/{YearValues[YearIndex]}";
                    break;
            }

            return selectedDate;
        }

        /// <summary>
        /// The index is stored before the empty indicator is moved, and DateChanged is raised last
        /// so listeners see the updated state.
        /// </summary>
        public void UpdateDay(int newValueIndex)
        {
            DayIndex = newValueIndex;

            MoveEmptyControlIndicator(PickerComponent.Day);

            OnDateChanged(EventArgs.Empty);
        }

        protected virtual void OnDateChanged(EventArgs e)
        {
            DateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Replaces DayValues with the two-digit days from minValue to maxValue and returns the
        /// index to select in it. Bounds missing from the current list fall back to the ends of the
        /// new range. GetNewIndex receives the list by ref, so the stored array is whatever it
        /// leaves there.
        /// </summary>
        private int UpdateDayRange(int minValue, int maxValue)
        {
            var indexDash = Array.IndexOf(DayValues, "-");
            var initialItemIndex = Array.IndexOf(DayValues, minValue.ToString());
            var finalItemIndex = Array.IndexOf(DayValues, maxValue.ToString());

            var theoricalList = Enumerable.Range(minValue, maxValue - minValue + 1)
                .Select(i => i.ToString("D2"))
                .ToList();

            if (initialItemIndex == -1)
            {
                initialItemIndex = 0;
            }

            if (finalItemIndex == -1)
            {
                finalItemIndex = theoricalList.Count - 1;
            }

            // The current selection is read from the old array before that array is replaced.
            var selectedItem = DayValues[DayIndex];
            var selectedItemValue = ComponentValue(PickerComponent.Day, selectedItem);
            var newIndex = GetNewIndex(ref theoricalList, minValue, initialItemIndex, finalItemIndex, indexDash, selectedItem, selectedItemValue);

            DayValues = theoricalList.ToArray();

            return newIndex;
        }

        /// <summary>
        /// Only the DDMMMMYYYY format has a day wheel. For the other formats, only the month index
        /// and empty indicator change, so no DateChanged is raised from here.
        /// </summary>
        public void UpdateMonth(int newValueIndex)
        {
            MonthIndex = newValueIndex;

            if (MoveEmptyControlIndicator(PickerComponent.Month))
            {
                RefreshMonthValues = true;
            }

            if (Configuration.DateFormat == Controls.Configurations.DateFormat.DDMMMMYYYY)
            {
                // A month of "-" gives -1. A year value below 1 counts as unselected and is
                // replaced by the leap year, so February with no year gives 29 days, and with 2023
                // gives 28.
                var monthValue = ComponentValue(PickerComponent.Month, MonthValues[MonthIndex]);
                var yearValue = ComponentValue(PickerComponent.Year, YearValues[YearIndex]);
                yearValue = yearValue < 1 ? defaultLeapYear : yearValue;

                int daysInMonth;

                if (monthValue >= 1)
                {
                    var month = monthValue;
                    daysInMonth = DaysInMonth(yearValue, month);
                }
                else
                {
                    daysInMonth = maxDays;
                }

                int newIndex;

                // Both day bounds come from the configuration only when the range is one month of
                // one year. In MinDate's month the list starts at MinDate.Day, in MaxDate's month
                // it ends at MaxDate.Day, and otherwise it covers the whole month. With MinDate
                // 2020-03-10, choosing March 2020 gives days 10 to 31.
                if (IsSingleMonth && IsSingleYear)
                {
                    newIndex = UpdateDayRange(Configuration.MinDate.Day, Configuration.MaxDate.Day);
                }
                else
                {
                    // The year is compared as text with the selected string, so an unselected "-"
                    // year never matches.
                    if (Configuration.MinDate.Year.ToString() == YearValues[YearIndex] && monthValue == Configuration.MinDate.Month)
                    {
                        newIndex = UpdateDayRange(Configuration.MinDate.Day, daysInMonth);
                    }
                    else if (Configuration.MaxDate.Year.ToString() == YearValues[YearIndex] && monthValue == Configuration.MaxDate.Month)
                    {
                        newIndex = UpdateDayRange(1, Configuration.MaxDate.Day);
                    }
                    else
                    {
                        newIndex = UpdateDayRange(1, daysInMonth);
                    }
                }

                UpdateDay(newIndex);
            }
        }

        /// <summary>
        /// Month counterpart of UpdateDayRange. The bounds are month numbers, translated to
        /// localized names to find their current positions, and the new list holds the localized
        /// names whose number lies in the range.
        /// </summary>
        private int UpdateMonthRange(int minValue, int maxValue)
        {
            var indexDash = Array.IndexOf(MonthValues, "-");
            var initialMonthName = LocalizedMonths.Where(x => x.Value == minValue).Select(x => x.Key).FirstOrDefault();
            var initialItemIndex = Array.IndexOf(MonthValues, initialMonthName);
            var finalMonthName = LocalizedMonths.Where(x => x.Value == maxValue).Select(x => x.Key).FirstOrDefault();
            var finalItemIndex = Array.IndexOf(MonthValues, finalMonthName);
            var theoricalList = LocalizedMonths.Where(x => x.Value >= minValue && x.Value <= maxValue).Select(x => x.Key).ToList();

            if (initialItemIndex == -1)
            {
                initialItemIndex = 0;
            }

            if (finalItemIndex == -1)
            {
                finalItemIndex = theoricalList.Count - 1;
            }

            var selectedItem = MonthValues[MonthIndex];
            var selectedItemValue = ComponentValue(PickerComponent.Month, selectedItem);
            var newIndex = GetNewIndex(ref theoricalList, minValue, initialItemIndex, finalItemIndex, indexDash, selectedItem, selectedItemValue);
            
            MonthValues = theoricalList.ToArray();

            // Recomputed from the list left after GetNewIndex; UpdateMonth combines it with
            // IsSingleYear to choose the day bounds.
            IsSingleMonth = theoricalList.Count == 1;

            return newIndex;
        }

        /// <summary>
        /// Narrows the month list for the chosen year, then cascades through UpdateMonth; nothing
        /// cascades for YYYY. When the range lies in one year, the month list keeps its
        /// construction-time range and UpdateMonth runs with the current index.
        /// </summary>
        public void UpdateYear(int newValueIndex)
        {
            YearIndex = newValueIndex;

            if (MoveEmptyControlIndicator(PickerComponent.Year))
            {
                RefreshYearValues = true;
            }

            if (Configuration.DateFormat != Controls.Configurations.DateFormat.YYYY)
            {
                var newIndex = MonthIndex;

                // In MinDate's year the months start at MinDate.Month, and in MaxDate's year they
                // end at MaxDate.Month. For MinDate 2020-10-05, year 2020 leaves October to the
                // last localized month.
                if (YearValues[YearIndex] == Configuration.MinDate.Year.ToString() && !IsSingleYear)
                {
                    RefreshMonthValues = true;
                    newIndex = UpdateMonthRange(Configuration.MinDate.Month, LocalizedMonths.LastOrDefault().Value);
                }
                else if (YearValues[YearIndex] == Configuration.MaxDate.Year.ToString() && !IsSingleYear)
                {
                    RefreshMonthValues = true;
                    newIndex = UpdateMonthRange(LocalizedMonths.FirstOrDefault().Value, Configuration.MaxDate.Month);
                }
                else if (!IsSingleYear)
                {
                    int firstMonth = ComponentValue(PickerComponent.Month, MonthValues[0] == "-" ? MonthValues[1] : MonthValues[0]);
                    int lastMonth = ComponentValue(PickerComponent.Month, MonthValues[MonthValues.Length - 1]);
                    int localizedFirstMonth = LocalizedMonths.FirstOrDefault().Value;
                    int localizedLastMonth = LocalizedMonths.LastOrDefault().Value;

                    if (firstMonth != localizedFirstMonth || lastMonth != localizedLastMonth)
                    {
                        RefreshMonthValues = true;
                        newIndex = UpdateMonthRange(localizedFirstMonth, localizedLastMonth);
                    }
                    else
                    {
                        newIndex = MonthIndex;
                    }
                }

                // Called even when the month index is unchanged, so the day list is recomputed for
                // the new year, for example February switching between 28 and 29 days.
                UpdateMonth(newIndex);
            }
        }

        /// <summary>
        /// Builds the year strings from minValue to maxValue and looks up initialValue, then lets
        /// InsertEmptyIndicatorAndUpdateIndex handle the "-" entry and the index together.
        /// </summary>
        private void CreateYearValuesAndIndex(int minValue, int maxValue, int initialValue, bool insertEmptyIndicatorAsDefaultValue, bool insertEmptyIndicatorAtTheBegining)
        {
            var yearValues = Enumerable.Range(minValue, maxValue - minValue + 1)
                .Select(i => i.ToString())
                .ToList();

            var yearIndex = yearValues.IndexOf(initialValue.ToString());

            InsertEmptyIndicatorAndUpdateIndex(ref yearValues, ref yearIndex, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);

            YearIndex = yearIndex;

            YearValues = yearValues.ToArray();
        }

        /// <summary>
        /// Uses Single, so an initial month number absent from the localized map throws; the
        /// constructor turns that into a configuration error. IsSingleMonth is also set from the
        /// list length here.
        /// </summary>
        private void CreateMonthValuesAndIndex(int minValue, int maxValue, int initialValue, bool insertEmptyIndicatorAsDefaultValue, bool insertEmptyIndicatorAtTheBegining)
        {
            var monthValues = LocalizedMonths
                .Where(x => x.Value >= minValue && x.Value <= maxValue)
                .Select(x => x.Key).ToList();

            IsSingleMonth = monthValues.Count == 1;

            var monthIndex = monthValues.IndexOf(LocalizedMonths.Single(m => m.Value == initialValue).Key);

            InsertEmptyIndicatorAndUpdateIndex(ref monthValues, ref monthIndex, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);

            MonthIndex = monthIndex;

            MonthValues = monthValues.ToArray();
        }

        /// <summary>
        /// Matches initialValue in the same two-digit form as the list entries.
        /// </summary>
        private void CreateDayValuesAndIndex(int minValue, int maxValue, int initialValue, bool insertEmptyIndicatorAsDefaultValue, bool insertEmptyIndicatorAtTheBegining)
        {
            var dayValues = Enumerable.Range(minValue, maxValue - minValue + 1)
                .Select(i => i.ToString(DateFormat))
                .ToList();

            var dayIndex = dayValues.IndexOf(initialValue.ToString(DateFormat));

            InsertEmptyIndicatorAndUpdateIndex(ref dayValues, ref dayIndex, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);

            DayIndex = dayIndex;

            DayValues = dayValues.ToArray();
        }

        /// <summary>
        /// Without a current answer, the initial date is used and the "-" entry is inserted as the
        /// default choice. With a current answer, that date is preselected, and "-" goes at the
        /// start only when the control is optional. Ranges start from the whole span and are
        /// narrowed to MinDate or MaxDate when the preselected year, or month and year, matches
        /// them.
        /// </summary>
        private void SetDatePickerValues()
        {
            var minYear = Configuration.MinDate.Year;
            var maxYear = Configuration.MaxDate.Year;
            var initialPickerDate = Configuration.InitialDate;


            bool insertEmptyIndicatorAsDefaultValue = true;
            bool insertEmptyIndicatorAtTheBegining = false;

            var minMonth = IsSingleYear ? Configuration.MinDate.Month : LocalizedMonths.FirstOrDefault().Value;
            var maxMonth = IsSingleYear ? Configuration.MaxDate.Month : LocalizedMonths.LastOrDefault().Value;

            // Without a current answer in a multi-month range, the day list is 1 to 31 whatever
            // the month; it is trimmed once UpdateMonth runs.
            var minDay = IsSingleMonth ? Configuration.MinDate.Day : 1;
            var maxDay = IsSingleMonth ? Configuration.MaxDate.Day : maxDays;

            if (Configuration.CurrentSelectedDate != null)
            {
                initialPickerDate = Configuration.CurrentSelectedDate.Value;
                insertEmptyIndicatorAsDefaultValue = false;
                insertEmptyIndicatorAtTheBegining = !Configuration.IsRequired;

                minMonth = initialPickerDate.Year == Configuration.MinDate.Year ? Configuration.MinDate.Month : minMonth;
                maxMonth = initialPickerDate.Year == Configuration.MaxDate.Year ? Configuration.MaxDate.Month : maxMonth;

                // Month and year are compared as formatted text, so 2021-03-20 and a MinDate of
                // 2021-03-05 format alike and the days start at 5.
                minDay = initialPickerDate.ToString("MM/yyyy") == Configuration.MinDate.ToString("MM/yyyy") ? Configuration.MinDate.Day : minDay;
                maxDay = initialPickerDate.ToString("MM/yyyy") == Configuration.MaxDate.ToString("MM/yyyy") ? Configuration.MaxDate.Day : maxDay;
            }

            // Each format builds only its own wheels: years unless MMMM, months unless YYYY, and
            // days only for DDMMMMYYYY.
            if (Configuration.DateFormat != Controls.Configurations.DateFormat.MMMM)
            {
                CreateYearValuesAndIndex(minYear, maxYear, initialPickerDate.Year, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);
            }

            if (Configuration.DateFormat != Controls.Configurations.DateFormat.YYYY)
            {
                CreateMonthValuesAndIndex(minMonth, maxMonth, initialPickerDate.Month, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);
            }


            if (Configuration.DateFormat == Controls.Configurations.DateFormat.DDMMMMYYYY)
            {
                CreateDayValuesAndIndex(minDay, maxDay, initialPickerDate.Day, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);
            }
        }


        /// <summary>
        /// Month names are looked up in the localized map, so "-" gives -1 and a name not in the
        /// map gives 0 from FirstOrDefault. Days and years are handed to the base overload.
        /// </summary>
        private int ComponentValue(PickerComponent component, string componentValueString)
        {
            switch (component)
            {
                case PickerComponent.Month:
                    
                    if (componentValueString != "-")
                    {
                        return LocalizedMonths
                            .Where(x => x.Key == componentValueString)
                            .Select(x => x.Value)
                            .FirstOrDefault();
                    }

                    return -1;

                default:
                    return ComponentValue(componentValueString);
            }
        }

        /// <summary>
        /// Returns the list, index and empty-indicator flag of one wheel; an unknown component
        /// gives null, -1 and false.
        /// </summary>
        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
    {
        string[] values = null;
        int index = -1;
        bool emptyIndicatorMoved = false;
        switch (component)
        {
            case PickerComponent.Day:
                values = DayValues;
                index = DayIndex;
                emptyIndicatorMoved = emptyDayIndicatorMoved;
                break;
            case PickerComponent.Month:
                values = MonthValues;
                index = MonthIndex;
                emptyIndicatorMoved = emptyMonthIndicatorMoved;
                break;
            case PickerComponent.Year:
                values = YearValues;
                index = YearIndex;
                emptyIndicatorMoved = emptyYearIndicatorMoved;
                    break;
            default:
                break;
        }

        return (values, index, emptyIndicatorMoved);
    }

    /// <summary>
    /// A null list or an index of -1 leaves that part unchanged. The empty-indicator flag is always
    /// overwritten, and is set to true when not passed.
    /// </summary>
    internal override void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true)    {
        switch (component)
        {
            case PickerComponent.Day:
                if (values != null)
                {
                    DayValues = values;
                }

                if (index != -1)
                {
                    DayIndex = index;
                }

                emptyDayIndicatorMoved = emptyIndicatorMoved;

                break;
            case PickerComponent.Month:
                if (values != null)
                {
                    MonthValues = values;
                }

                if (index != -1)
                {
                    MonthIndex = index;
                }

                emptyMonthIndicatorMoved = emptyIndicatorMoved;

                break;
            case PickerComponent.Year:
                if (values != null)
                {
                    YearValues = values;
                }

                if (index != -1)
                {
                    YearIndex = index;
                }

                emptyYearIndicatorMoved = emptyIndicatorMoved;

                break;
            default:
                break;
        }
    }

        /// <summary>
        /// The free-text answer is the same slash-joined date string that Status evaluates.
        /// </summary>
        public override string GetFreeTextAnswer()
        {
            return GetSelectedDate();
        }
    }
}
