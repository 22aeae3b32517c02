using System;
using SQLite.Net.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Navigation rule leading away from a diary page. NavigateToPageId and BusinessRuleId are
    /// nullable, so a rule may have no target page and no condition. EndQuestionnaire is a separate
    /// flag from the target. BusinessRuleTrueFalseIndicator is not nullable and reads false when
    /// unset, unlike the nullable flag on alarms and attribute details.
    /// </summary>
    [Table("PageNavigation")]
    public class PageNavigation : IConfigurationModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the page identifier.
        /// </summary>
        /// <value>The page identifier.</value>
        [ForeignKey(typeof(DiaryPage))]
        public Guid PageId { get; set; }

        /// <summary>
        /// Gets or sets the navigate to page identifier.
        /// </summary>
        /// <value>The navigate to page identifier.</value>
        [ForeignKey(typeof(DiaryPage))]
        public Guid? NavigateToPageId { get; set; }

        /// <summary>
        /// Gets or sets the business rule identifier.
        /// </summary>
        /// <value>The business rule identifier.</value>
        [ForeignKey(typeof(BusinessRule))]
        public Guid? BusinessRuleId { get; set; }

        /// <summary>
        /// Gets or sets the business rule.
        /// </summary>
        /// <value>The business rule.</value>
        [ManyToOne]
        public virtual BusinessRule BusinessRule { get; set; }

        /// <summary>
        /// Gets or sets the diary page.
        /// </summary>
        /// <value>The diary page.</value>
        [ManyToOne]
        public virtual DiaryPage DiaryPage { get; set; }

        /// <summary>
        /// Gets or sets the navgate to diary page.
        /// </summary>
        /// <value>The navgate to diary page.</value>
        [ManyToOne("NavigateToPageId")]
        public virtual DiaryPage NavgateToDiaryPage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.PageNavigation"/> end questionnaire.
        /// </summary>
        /// <value><c>true</c> if end questionnaire; otherwise, <c>false</c>.</value>
        public bool EndQuestionnaire { get; set; }

        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        /// <value>The priority.</value>
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.PageNavigation"/> business rule true false indicator.
        /// </summary>
        /// <value><c>true</c> if business rule true false indicator; otherwise, <c>false</c>.</value>
        public bool BusinessRuleTrueFalseIndicator { get; set; }
    }
}
