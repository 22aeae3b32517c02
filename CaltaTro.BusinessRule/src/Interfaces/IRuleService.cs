using System;
using System.Collections.Generic;
using CaltaTro.BusinessRule.Entities;

namespace CaltaTro.BusinessRule.Interfaces
{
    /// <summary>
    /// Defines an engine and contract for managing rule execution in the PSR Platform
    /// </summary>
    public interface IRuleService
    {
        /// <summary>
        /// Execute a business rule based upon the supplied parameters
        /// </summary>
        /// <param name="businessRuleId">Unique identifier of the business rule</param>
        /// <param name="patientId">Unique identifier of the patient</param>
        /// <param name="siteId">Unique identifier of the site</param>
        /// <param name="isInclusive">Is the rule relating to inclusion criteria (true) or exclusion criteria (false)</param>
        /// <returns>True or false indicating the result of the executed business rule</returns>
        BusinessRuleResult ExecuteBusinessRule(Guid businessRuleId, Guid? patientId, Guid? siteId, bool? isInclusive);

        /// <summary>
        /// Executees a business rule using the supplied answers provided in the List<IAnswer> param.
        /// This method is used only for Diary entries to make sure that the answers that the user has
        /// entered for and is currently filling out in the Diary entry is taken into consideration during the
        /// business rule execution.
        /// </summary>
        /// <param name="businessRuleId">The guid id for the business rule</param>
        /// <param name="patientId">The current subject guid id</param>
        /// <param name="siteId">The current site guid id</param>
        /// <param name="isInclusive">Flag that specifies whether the business rule to be executed is inclusive or not</param>
        /// <param name="currentDiaryEntryAnswers"></param>
        /// <returns></returns>
        BusinessRuleResult ExecuteBusinessRule(Guid businessRuleId, Guid? patientId, Guid? siteId, bool? isInclusive, IEnumerable<IAnswer> currentDiaryEntryAnswers);

        /// <summary>
        /// Execute a business rule based upon the supplied parameters
        /// </summary>
        /// <param name="businessRuleId">Unique identifier of the business rule</param>
        /// <param name="isInclusive">Is the rule relating to inclusion criteria (true) or exclusion criteria (false)</param>
        /// <param name="session">The ExecutionSession object containing all needed information to execute the rule</param>
        /// <returns>True or false indicating the result of the executed business rule</returns>
        BusinessRuleResult ExecuteBusinessRule(Guid businessRuleId, bool? isInclusive, ExecutionSession session);

        /// <summary>
        /// Fetches the business rule JSON associated with the supplied patient and business rule id in the form
        /// of RuleItem entity which can be used by the PSR web UI and managed SiteLink to handle
        /// the parsing of the business rule stored as a JSON in the database for configuration and execution within the PSR Platform.
        /// </summary>
        /// <param name="session">The ExecutionSession object</param>
        /// <param name="businessRuleId">The unique ID of the business rule</param>
        /// <returns>The RuleItem object containing all the details of the business rule as properties</returns>
        RuleItem GetParsedBusinessRule(ExecutionSession session, Guid businessRuleId);
    }
}
