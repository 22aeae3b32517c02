/*
 * Turns a JSON business-rule definition into a tree of operation groups. GetOperationGroup parses
 * the rule into a RuleItem and hands it to CreateGroup. CreateGroup and IterateOperations call
 * each other to copy nested groupings into child groups. Each leaf item goes through
 * CreateOperation, which picks a typed rule builder from the item's entity. Each builder reads the
 * item's named columns into the fields of one rule object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.BusinessRule.Entities;
using CaltaTro.BusinessRule.Entities.Rules;
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Exceptions;
using CaltaTro.BusinessRule.Extensions;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Factories
{
    public class BusinessRuleOperationFactory : IBusinessRuleOperationFactory
    {
        private const string InitialRule = "{\"condition\":\"and\",\"rules\":[]}";

        public BusinessRuleOperationFactory()
        {
            ParseInitialRule();
        }

        /// <summary>
        /// The result's root group takes its Condition from the top-level parsed item, and its
        /// nested groups and merged operations come from that item's Rules list.
        /// </summary>
        public BusinessRuleOperationGroup GetOperationGroup(IBusinessRule rule)
        {
            var ruleItem = rule.ParseJson();

            return CreateGroup(ruleItem);
        }

        private void ParseInitialRule()
        {
            JsonConvert.DeserializeObject<RuleItem>(InitialRule);
        }

        /// <summary>
        /// Each call builds one group: it copies the condition, then fills the group's operations
        /// and subgroups from the child items. A grouping child recurses back here, so the output
        /// tree has the same nesting as the input.
        /// </summary>
        private BusinessRuleOperationGroup CreateGroup(RuleItem ruleItem)
        {
            var group = new BusinessRuleOperationGroup
            {
                Condition = ruleItem.Condition
            };

            IterateOperations(group, ruleItem.Rules);

            return group;
        }

        /// <summary>
        /// Leaf items with the same operation type are merged within one group. Merging appends
        /// their rule items to the first operation of that type. For example, three children time,
        /// date, time give two operations: Time holding two TimeRules, then Date holding one.
        /// Operations keep the order in which their type first appears. Subgroups are added in
        /// input order and never merge with each other.
        /// </summary>
        private void IterateOperations(BusinessRuleOperationGroup parentGroup, List<RuleItem> childItems)
        {
            foreach (var item in childItems)
            {
                if (item.IsRuleItemGrouping())
                {
                    parentGroup.OperationGroups.Add(CreateGroup(item));
                }
                else
                {
                    var childOperation = CreateOperation(item);

                    // This lookup only searches the current group. Items of the same type in
                    // different groups stay separate.
                    var currentOperation = parentGroup.Operations.FirstOrDefault(op => op.Type == childOperation.Type);

                    if (currentOperation != null)
                    {
                        currentOperation.Items.AddRange(childOperation.Items);
                    }
                    else
                    {
                        parentGroup.Operations.Add(childOperation);
                    }
                }
            }
        }

        /// <summary>
        /// The entity string picks both the operation type and the builder. daysSince and timeSince
        /// share BuildDurationSinceRule and differ only in Type. An entity that matches no case
        /// returns an operation with Type left at its default and no items. IterateOperations still
        /// adds or merges that operation like any other.
        /// </summary>
        private BusinessRuleOperation CreateOperation(RuleItem ruleItem)
        {
            var operation = new BusinessRuleOperation();

            switch (ruleItem.Entity)
            {
                case "time":
                    operation.Type = BusinessRuleOperationType.Time;
                    operation.Items.Add(BuildTimeRule(ruleItem));
                    break;
                case "daysSince":
                    operation.Type = BusinessRuleOperationType.DaysSince;
                    operation.Items.Add(BuildDurationSinceRule(ruleItem));
                    break;
                case "timeSince":
                    operation.Type = BusinessRuleOperationType.TimeSince;
                    operation.Items.Add(BuildDurationSinceRule(ruleItem));
                    break;
                case "date":
                    operation.Type = BusinessRuleOperationType.Date;
                    operation.Items.Add(BuildDateRule(ruleItem));
                    break;
                case "info":
                    operation.Type = BusinessRuleOperationType.InformationComparision;
                    operation.Items.Add(BuildInfoComparisonRule(ruleItem));
                    break;
                case "data":
                    operation.Type = BusinessRuleOperationType.DataComparison;
                    operation.Items.Add(BuildDataComparisonRule(ruleItem));
                    break;
                case "every":
                    operation.Type = BusinessRuleOperationType.Every;
                    operation.Items.Add(BuildEveryRule(ruleItem));
                    break;
            }

            return operation;
        }

        /// <summary>
        /// Columns are matched by name. Unmatched names are ignored, and a repeated name overwrites
        /// the earlier value. Convert.ToInt32 gives 0 for a null value and throws FormatException
        /// for non-numeric text. Casting to OperatorType does not check that the number is a
        /// defined member.
        /// </summary>
        private TimeRule BuildTimeRule(RuleItem ruleItem)
        {
            var rule = new TimeRule();

            foreach (var column in ruleItem.Columns)
            {
                switch (column.Name)
                {
                    case "comparison":
                        rule.Operator = (OperatorType)Convert.ToInt32(column.Value);
                        break;
                    case "time-value":
                        // The time value is kept as text and not parsed here. ToString on a null
                        // Value throws.
                        rule.Value = column.Value.ToString();
                        break;
                }
            }

            return rule;
        }

        /// <summary>
        /// Five source columns (subject-information, visit-date, visit-activation, questionnaire,
        /// alarm) all write ComparisonValue, so only the last one present is kept. The date and
        /// time duration columns likewise share Duration.
        /// </summary>
        private DurationSinceRule BuildDurationSinceRule(RuleItem ruleItem)
        {
            var rule = new DurationSinceRule();

            foreach (var column in ruleItem.Columns)
            {
                switch (column.Name)
                {
                    case "sub-category":
                        rule.DataCategory = (DataCategoryType)Convert.ToInt32(column.Value);
                        break;
                    case "subject-information":
                    case "visit-date":
                    case "visit-activation":
                    case "questionnaire":
                    case "alarm":
                        rule.ComparisonValue = column.Value.ToString();
                        break;
                    case "comparison":
                        rule.Operator = (OperatorType)Convert.ToInt32(column.Value);
                        break;
                    case "date-duration":
                    case "time-duration":
                        rule.Duration = (DurationType)Convert.ToInt32(column.Value);
                        break;
                    case "value":
                        // DurationValue is the count of Duration units. For example, value "3"
                        // with a day-type duration reads as 3.
                        rule.DurationValue = Convert.ToInt32(column.Value);
                        break;
                }
            }

            return rule;
        }

        /// <summary>
        /// Like BuildTimeRule, this keeps the date as the raw text of the value, and unknown
        /// columns are ignored.
        /// </summary>
        private DateRule BuildDateRule(RuleItem ruleItem)
        {
            var rule = new DateRule();

            foreach (var column in ruleItem.Columns)
            {
                switch (column.Name)
                {
                    case "comparison":
                        rule.Operator = (OperatorType)Convert.ToInt32(column.Value);
                        break;
                    case "date-value":
                        rule.Value = column.Value.ToString();
                        break;
                }
            }

            return rule;
        }

        /// <summary>
        /// Two columns can write Operator: comparison takes a numeric code, and
        /// comparison-previous-status maps text to a status operator. Whichever of the two comes
        /// later in Columns wins.
        /// </summary>
        private InfoComparisonRule BuildInfoComparisonRule(RuleItem ruleItem)
        {
            var rule = new InfoComparisonRule();

            foreach (var column in ruleItem.Columns)
            {
                switch (column.Name)
                {
                    case "information-response-type":
                        rule.InformationResponseType = column.Value.ToString();
                        break;
                    case "comparison":
                        rule.Operator = (OperatorType)Convert.ToInt32(column.Value);
                        break;
                    case "comparison-previous-status":
                        // Only the exact, case-sensitive text "Was" gives
                        // CurrentQuestionnaireStatus. Any other text, including "was", gives
                        // NotCurrentQuestionnaireStatus.
                        rule.Operator = column.Value.ToString() == "Was" ? OperatorType.CurrentQuestionnaireStatus : OperatorType.NotCurrentQuestionnaireStatus; ;
                        break;
                    case "questionnaire":
                    case "subject-information":
                    case "subject-informationRadio":
                    case "visit":
                        rule.OperatorCategory = column.Value.ToString();
                        break;
                    case "attribute-choice":
                    case "questionnaire-status":
                    case "site-country":
                        // OperationValue holds a string for these columns and an int for
                        // status-list and visit-status. Its runtime type therefore depends on
                        // which column set it last.
                        rule.OperationValue = column.Value.ToString();
                        break;
                    case "status-list":
                    case "visit-status":
                        rule.OperationValue = Convert.ToInt32(column.Value);
                        break;
                }
            }

            return rule;
        }

        /// <summary>
        /// Unlike the builders above, this one skips null column entries and throws
        /// UnknownRuleItemException for any column name it does not list. Every column a caller
        /// sends must therefore appear among these cases.
        /// </summary>
        private DataComparisonRule BuildDataComparisonRule(RuleItem ruleItem)
        {
            var rule = new DataComparisonRule();

            foreach (var column in ruleItem.Columns.Where(c => c != null))
            {
                switch (column.Name)
                {
                    case "questionnaire-response-type":
                        rule.DataResponseType = column.Value.ToString();
                        break;
                    case "comparison":
                    case "comparison-operator":
                        rule.Operator = (OperatorType)Convert.ToInt32(column.Value);
                        break;
                    case "days-ago-input":
                    case "previous-entries":
                        // Both column names feed one field, so a later one overwrites an earlier
                        // one.
                        rule.DataResponseTypeValue = Convert.ToInt32(column.Value);
                        break;
                    case "questions":
                        // Guid.Parse throws FormatException if the text is not a GUID.
                        rule.ComparisonValue = Guid.Parse(column.Value.ToString());
                        break;
                    case "questionnaire":
                        rule.OperatorCategory = column.Value.ToString();
                        break;
                    case "time-value":
                    case "date-value":
                    case "duration-value":
                        // OperationValueType records the name of the column that supplied
                        // OperationValue. It shows whether the value is date, time or duration
                        // text, choice text, or a double from min-max-input.
                        rule.OperationValue = column.Value.ToString();
                        rule.OperationValueType = column.Name;
                        break;
                    case "choices":
                        rule.OperationValue = column.Value.ToString();
                        rule.OperationValueType = column.Name;
                        break;
                    case "min-max-input":
                        rule.OperationValue = Convert.ToDouble(column.Value);
                        rule.OperationValueType = column.Name;
                        break;
                    default:
                        throw new UnknownRuleItemException(column.Name);
                }
            }

            return rule;
        }

        /// <summary>
        /// This builder throws UnknownRuleItemException for unlisted column names. It lists every
        /// name it accepts, including one it does not store.
        /// </summary>
        private EveryRule BuildEveryRule(RuleItem ruleItem)
        {
            var rule = new EveryRule();

            foreach (var column in ruleItem.Columns)
            {
                switch (column.Name)
                {
                    case "every-category":
                        rule.Category = (EveryCategoryType)Convert.ToInt32(column.Value);
                        break;
                    case "date-duration":
                    case "time-duration":
                        rule.FromDuration = (DurationType)Convert.ToInt32(column.Value);
                        break;
                    case "every-date-quantity":
                        // FromDurationValue is also written by every-dow-value, so the later of
                        // the two columns wins.
                        rule.FromDurationValue = Convert.ToInt32(column.Value);
                        break;
                    case "every-dow-value":
                        // The day-name text is mapped through ConvertToDayOfWeekType and stored as
                        // that enum's integer value in the same numeric field as a quantity.
                        rule.FromDurationValue = (int)(column.Value.ToString().ConvertToDayOfWeekType());
                        break;
                    case "every-operator":
                    case "every-dow-operator":
                        rule.Operator = (OperatorType)Convert.ToInt32(column.Value);
                        break;
                    case "sub-category":
                        rule.SubCategory = (DataCategoryType)Convert.ToInt32(column.Value);
                        break;
                    case "subject-information":
                    case "visit-date":
                    case "visit-activation":
                    case "questionnaire":
                    case "alarm":
                        rule.SubCategoryValue = column.Value.ToString();
                        break;
                    // The for column has no field to fill. Listing it keeps it from reaching the
                    // throwing default.
                    case "for":
                        break;
                    case "for-duration":
                        // ForDuration and ForDurationValue describe a second span alongside
                        // FromDuration and FromDurationValue, and use the same DurationType codes.
                        rule.ForDuration = (DurationType)Convert.ToInt32(column.Value);
                        break;
                    case "for-duration-value":
                        rule.ForDurationValue = Convert.ToInt32(column.Value);
                        break;
                    default:
                        throw new UnknownRuleItemException(column.Name);
                }
            }

            return rule;
        }
    }
}
