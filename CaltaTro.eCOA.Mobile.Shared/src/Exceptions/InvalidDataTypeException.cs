/*
 * Exception whose Message is "Invalid data type " followed by the supplied id, so id "7" gives
 * "Invalid data type 7". No base message or inner exception is set.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    public class InvalidDataTypeException : Exception
    {
        private readonly string _attributeDataTypeId;

        private const string MessagePrefix = "Invalid data type";

        public InvalidDataTypeException(string attributeDataTypeId)
        {
            _attributeDataTypeId = attributeDataTypeId;
        }
        public override string Message => $"Invalid data type {_attributeDataTypeId}";
    }
}
