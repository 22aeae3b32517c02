/*
 * Shared base for picker question controls whose wheels hold two-digit strings plus a "-"
 * placeholder that means nothing is chosen. Subclasses expose each wheel's values, selected index
 * and a one-shot moved flag through GetControlComponentState and SetControlComponentState. The
 * helpers here read that state, rebuild ranges when the limits change, and write the result back.
 * Validity comes from the subclass's Status. The required flag decides whether the placeholder is
 * removed or parked at the front once it scrolls out of view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public abstract class PickerServiceBase : IQuestionControl
    {
        /// <summary>
        /// Placeholder entry shown on a wheel when no value is chosen. ComponentValue reads it as
        /// -1, and the helpers below search for it by value.
        /// </summary>
        public const string emptyIndicator = "-";
        public abstract PickerStatus Status { get; }
        public bool IsSiteBased { get; set; }
        public bool QuestionHasBeenViewed { get; set; }

        /// <summary>
        /// Controls the placeholder: when true it is dropped from a wheel once it leaves view, and
        /// RemoveDefaultValueFromArray strips it.
        /// </summary>
        private bool IsRequired { get; }

        public PickerServiceBase(bool isRequired)
        {
            IsRequired = isRequired;
        }

        /// <summary>
        /// NotSelected also counts as valid, so an optional picker left blank passes and only an
        /// InValid status fails.
        /// </summary>
        public virtual bool IsValid()
        {
            return Status != PickerStatus.InValid;
        }

        public virtual List<Answer> GetAnswers()
        {
            return new List<Answer>();
        }

        public virtual List<Choice> GetAnsweredChoices()
        {
            return new List<Choice>();
        }

        public virtual void SetAnswers(List<Answer> answers)
        {
        }

        public virtual void Reset()
        {
        }

        /// <summary>
        /// Finishes a rebuilt range by putting the placeholder back and choosing the index to
        /// select. The placeholder keeps its offset from the old minimum if it sat inside the old
        /// min..max span; otherwise it goes to the front. The current selection keeps its entry if
        /// that entry is still present. Otherwise the first real value is chosen when the old value
        /// is at or below minValue (a "-" reads as -1), and the last entry is chosen when it is
        /// above. Example: the selection is "10" and the new range is "30".."59", so "10" is
        /// missing, 10 &lt;= 30, and index 1 ("30") is returned.
        /// </summary>
        internal int GetNewIndex(ref List<string> range, int minValue, int minValueIndex, int maxValueIndex, int emptyIndex, string currentSelection, int currentSelectionValue)
        {
            if (emptyIndex != -1)
            {
                if (emptyIndex > minValueIndex && emptyIndex <= maxValueIndex)
                {
                    range.Insert(emptyIndex - minValueIndex, emptyIndicator);
                }
                else
                {
                    range.Insert(0, emptyIndicator);
                }
            }

            // Skips a leading placeholder so a fallback to the low end lands on a real value.
            int initialIndex = range[0] == emptyIndicator ? 1 : 0;
            int newIndex = range.IndexOf(currentSelection);
            if (newIndex == -1)
            {
                newIndex = currentSelectionValue <= minValue ? initialIndex : range.Count - 1;
            }

            return newIndex;
        }

        /// <summary>
        /// Precondition for the first branch: index must lie within 0..Count, because List.Insert
        /// throws on -1.
        /// </summary>
        internal void InsertEmptyIndicatorAndUpdateIndex(ref List<string> values, ref int index, bool insertEmptyIndicatorAsDefaultValue, bool insertEmptyIndicatorAtTheBegining)
        {
            if (insertEmptyIndicatorAsDefaultValue)
            {
                // The placeholder takes the slot of the preselected value and becomes the
                // selection, and that value moves one place to the right.
                values.Insert(index, emptyIndicator);
            }
            else if (insertEmptyIndicatorAtTheBegining)
            {
                // The placeholder is placed in front of the list, so the index moves up by one to
                // keep the same value selected.
                values.Insert(0, emptyIndicator);
                index = index + 1;
            }
        }

        internal int ComponentValue(string componentValueString)
        {
            // Maps the placeholder to -1 and parses anything else. int.Parse throws on text that
            // is not numeric.
            return componentValueString == emptyIndicator ? -1 : int.Parse(componentValueString);
        }

        /// <summary>
        /// Check if the empty indicator is in visible range of the component
        /// </summary>
        internal bool IsEmptyIndicatorInVisibleRange(string[] values, int index)
        {
            // Treats the wheel as circular: the visible window is the selected item plus its
            // neighbours, wrapping around the ends. For example, index 0 looks at the last entry,
            // entry 0 and entry 1. The array must not be empty and index must be in range.
            int valueCount = values.Length;

            var visibleItems = new string[] { (index - 1 < 0 ? values[valueCount - 1] : values[index - 1]),
                                              values[index],
                                              (index + 1 > valueCount - 1 ? values[0] : values[index + 1])
            };

            return Array.Exists(visibleItems, (string item) => item == emptyIndicator);
        }

        /// <summary>
        /// Move empty indicator out of visible range, if empty indicator is outside of visible range of control(centered item and one item before and after), it is moved out of range.
        /// </summary>
        /// <param name="controlComponent"></param>
        /// <returns>true(if indicator is moved)/false(otherwise)</returns>
        internal bool MoveEmptyControlIndicator(PickerComponent controlComponent)
        {
            // Runs at most once per component: after it acts, the stored flag is true and later
            // calls return false straight away. While the placeholder stays visible, nothing is
            // written and the flag stays false, so the next scroll tries again.
            var (currentValues, currentIndex, emptyIndicatorMoved) = GetControlComponentState(controlComponent);

            if (!emptyIndicatorMoved)
            {
                emptyIndicatorMoved = true;
                if (!IsEmptyIndicatorInVisibleRange(currentValues, currentIndex))
                {
                    emptyIndicatorMoved = true;
                    int emptyIndicatorIndex = Array.IndexOf(currentValues, emptyIndicator);
                    if (emptyIndicatorIndex != -1)
                    {
                        // Required: the placeholder is deleted, and the index drops by one if the
                        // placeholder came before the selection. Example: the placeholder is at 2
                        // and the index is 10, so the index becomes 9 and the same value stays
                        // selected.
                        if (IsRequired)
                        {
                            currentValues = currentValues.Where((d) => d != emptyIndicator).ToArray();
                            currentIndex = (currentIndex > emptyIndicatorIndex) ? --currentIndex : currentIndex;
                        }
                        else
                        {
                            // Optional: the placeholder moves to the front, and the index rises by
                            // one if the selection came before its old slot. Example: the
                            // placeholder is at 15 and the index is 3, so the index becomes 4.
                            List<string> updatedDay = new List<string>() { emptyIndicator };
                            updatedDay.InsertRange(1, currentValues.Where((d) => d != emptyIndicator));
                            currentValues = updatedDay.ToArray();
                            currentIndex = (currentIndex < emptyIndicatorIndex) ? ++currentIndex : currentIndex;
                        }
                    }

                    // This write also happens when the array has no placeholder, which still sets
                    // the flag and ends further attempts.
                    SetControlComponentState(controlComponent, currentValues, currentIndex, emptyIndicatorMoved);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the position of value in list, or currentIndex unchanged when value is absent.
        /// </summary>
        internal int GetSelectedValueIndex(string[] list, string value, int currentIndex)
        {
            int selectedValueIndex = currentIndex;
            var selectedIndex = Array.IndexOf(list, value);
            if (selectedIndex > -1)
            {
                selectedValueIndex = selectedIndex;
            }

            return selectedValueIndex;
        }

        /// <summary>
        /// Returns a new array without the first placeholder only when the control is required and
        /// currentIndex is not -1; otherwise the same array instance comes back. currentIndex
        /// itself is not adjusted here.
        /// </summary>
        protected string[] RemoveDefaultValueFromArray(string[] list, int currentIndex)
        {
            string[] updatedList = list;
            if (IsRequired && currentIndex > -1)
            {
                var index = Array.IndexOf(list, emptyIndicator);
                if (index > -1)
                {
                    updatedList = new string[list.Length - 1];
                    int j = 0;
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (i != index)
                        {
                            updatedList[j] = list[i];
                            j++;
                        }
                    }
                }
                else
                {
                    updatedList = list;
                }
            }

            return updatedList;
        }

        protected int FloorDecimal(double number)
        {
            int result = 0;
            if (number <= Int32.MaxValue && number >= Int32.MinValue)
            {
                // The result is the floor of the absolute value, so -2.7 gives 2. Numbers outside
                // the int range give 0.
                result = (int)Math.Floor(Math.Abs(number));
            }

            return result;
        }

        public abstract string GetFreeTextAnswer();
        /// <summary>
        /// Lets the helpers above read and write one wheel's values, index and moved flag without
        /// knowing which subclass holds them.
        /// </summary>
        public abstract (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component);
        internal abstract void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true);
    }
}
