/*
 * Plain data for a picker over text choices. Each TextPickerChoice carries an optional key, its
 * text and an optional sort position. The configuration holds the choice list, whether an answer
 * is required, the saved value and the UseKeyForSelectedValue flag.
 */
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class TextPickerChoice
    {
        public Guid? Key { get; set; }
        public string Text { get; set; }
        public int? SortOrder { get; set; }
    }

    public class TextPickerConfiguration
    {
        public List<TextPickerChoice> Choices { get; set; } = new List<TextPickerChoice>();
        public bool IsRequired { get; set; }
        public string CurrentSelectedValue { get; set; }
        public bool UseKeyForSelectedValue { get; set; }

        public TextPickerConfiguration(List<TextPickerChoice> choices, bool isRequired = true, bool useKeyForSelectedValue = false, string currentSelectedvalue = null)
        {
            Choices = choices;
            IsRequired = isRequired;
            UseKeyForSelectedValue = useKeyForSelectedValue;
            CurrentSelectedValue = currentSelectedvalue;
        }
    }
}
