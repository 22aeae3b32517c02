/*
 * Settings for a data comparison: a response-type label with an integer companion, an operator
 * with a loosely typed category, a Guid comparison target, and an object operation value described
 * by OperationValueType.
 */
using System;
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities.Rules
{
    /// <summary>
    /// Defines a data comparison business rule
    /// </summary>
    /// <seealso cref="IOperationItem"/>
    public class DataComparisonRule : IOperationItem
    {
        public string DataResponseType { get; set; }
        public int DataResponseTypeValue { get; set; }
        public object OperatorCategory { get; set; }
        public OperatorType Operator { get; set; }
        public Guid ComparisonValue { get; set; }
        public object OperationValue { get; set; }
        public string OperationValueType { get; set; }
    }
}
