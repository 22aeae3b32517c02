using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Describes one configurable patient attribute. MinimumDate and MaximumDate are kept as
    /// strings next to DateFormat, and this class never parses them. DisplayValue and
    /// ValueDisplayValue are [Ignore], so they are not stored. DataTypeId is a bare Guid with no
    /// relation. Choices and country mappers both load through CascadeRead and start as empty
    /// lists, so an attribute read without children shows none rather than null. The mapper's
    /// reference back to this detail also has CascadeRead. BusinessRuleTrueFalseIndicator is
    /// nullable here, while page rules use a plain bool.
    /// </summary>
    [Table("PatientAttributeConfigurationDetail")]
    public class PatientAttributeConfigurationDetail : DataSyncBase, IPatientAttributeConfigurationDetail, IConfigurationModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the translation key.
        /// </summary>
        /// <value>The translation key.</value>
        public string TranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the value description translation key.
        /// </summary>
        /// <value>The value description translation key.</value>
        public string ValueDescriptionTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the error translation key.
        /// </summary>
        /// <value>The error translation key.</value>
        public string ErrorTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the display order.
        /// </summary>
        /// <value>The display order.</value>
        public int DisplayOrder { get; set; }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>The minimum value.</value>
        public int? MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>The maximum value.</value>
        public int? MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets the maximum length.
        /// </summary>
        /// <value>The maximum length.</value>
        public int? MaximumLength { get; set; }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default value.</value>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the display value.
        /// </summary>
        /// <value>The display value.</value>
        [Ignore]
        public string DisplayValue { get; set; }

        /// <summary>
        /// Gets or sets the value display value.
        /// </summary>
        /// <value>The value display value.</value>
        [Ignore]
        public string ValueDisplayValue { get; set; }

        /// <summary>
        /// Gets or sets the data type identifier.
        /// </summary>
        /// <value>The data type identifier.</value>
        public Guid DataTypeId { get; set; }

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
        /// Gets or sets the question translation key.
        /// </summary>
        /// <value>The question translation key.</value>
        public string QuestionTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the maximum date.
        /// </summary>
        /// <value>The maximum date.</value>
        public string MaximumDate { get; set; }

        /// <summary>
        /// Gets or sets the minimum date.
        /// </summary>
        /// <value>The minimum date.</value>
        public string MinimumDate { get; set; }

        /// <summary>
        /// Gets the or sets date format.
        /// </summary>
        /// <value>The date format.</value>
        public string DateFormat { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this
        /// <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.PatientAttributeConfigurationDetail"/> business rule true false indicator.
        /// </summary>
        /// <value><c>true</c> if business rule true false indicator; otherwise, <c>false</c>.</value>
        public bool? BusinessRuleTrueFalseIndicator { get; set; }

        /// <summary>
        /// Gets or sets the patient attribute configuration detail choices.
        /// </summary>
        /// <value>The patient attribute configuration detail choices.</value>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<PatientAttributeConfigurationDetailChoice> PatientAttributeConfigurationDetailChoices { get; set; } = new List<PatientAttributeConfigurationDetailChoice>();

        /// <summary>
        /// Gets or sets the patient attribute configuration mappers.
        /// </summary>
        /// <value>The patient attribute configuration mappers.</value>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<PatientAttributeConfigurationMapper> PatientAttributeConfigurationMappers { get; set; } = new List<PatientAttributeConfigurationMapper>();
    }
}
