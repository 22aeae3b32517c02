using System;
using SQLite.Net.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Validation check on a diary page. Unlike PageNavigation, BusinessRuleId is not nullable, so
    /// every row is expected to name a rule. Sequence is a plain stored int. MessageType and
    /// ErrorTranslationKey are unbounded strings.
    /// </summary>
    [Table("PageValidation")]
    public class PageValidation : IConfigurationModel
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
        /// Gets or sets the business rule identifier.
        /// </summary>
        /// <value>The business rule identifier.</value>
        [ForeignKey(typeof(BusinessRule))]
        public Guid BusinessRuleId { get; set; }

        /// <summary>
        /// Gets or sets the type of the message.
        /// </summary>
        /// <value>The type of the message.</value>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets or sets the error translation key.
        /// </summary>
        /// <value>The error translation key.</value>
        public string ErrorTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the sequence.
        /// </summary>
        /// <value>The sequence.</value>
        public int Sequence { get; set; }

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
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.PageValidation"/> business rule true false indicator.
        /// </summary>
        /// <value><c>true</c> if business rule true false indicator; otherwise, <c>false</c>.</value>
        public bool BusinessRuleTrueFalseIndicator { get; set; }
    }
}
