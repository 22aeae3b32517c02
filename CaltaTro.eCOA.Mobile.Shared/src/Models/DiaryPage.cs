/*
 * Maps a numbered page of a Questionnaire, with its name, footer, translation key and display
 * flags. It holds the Questions shown on the page and the PageNavigation and PageValidation rows
 * that refer to it. Questions are read in with the page by cascade, while navigations and
 * validations carry no cascade option.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("DiaryPage")]
    public class DiaryPage : IConfigurationModel
    {
        /// <summary>
        /// All three lists are created empty, so a new page never starts with null collections.
        /// </summary>
        public DiaryPage()
        {
            Questions = new List<Question>();
            Navigations = new List<PageNavigation>();
            Validations = new List<PageValidation>();
        }

        [PrimaryKey]
        public Guid Id { get; set; }

        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(Questionnaire))]
        public Guid QuestionnaireId { get; set; }

        public int Number { get; set; }

        public string Name { get; set; }

        public string FooterText { get; set; }

        public string TranslationKey { get; set; }

        public bool IsHandwritingEnabled { get; set; }

        public bool IsScrollForMoreEnabled { get; set; }

        public bool ShouldDisplayOnScreen { get; set; }

        /// <summary>
        /// The owning Questionnaire is filled from QuestionnaireId only when relationships are
        /// loaded.
        /// </summary>
        [ManyToOne]
        public virtual Questionnaire Questionnaire { get; set; }

        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<Question> Questions { get; set; }

        [OneToMany]
        public virtual List<PageNavigation> Navigations { get; set; }

        [OneToMany]
        public virtual List<PageValidation> Validations { get; set; }
    }
}
