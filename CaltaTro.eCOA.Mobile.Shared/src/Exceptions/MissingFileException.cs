/*
 * Exception listing the missing study files. The message is built once in the constructor, so
 * ["a.pdf","b.png"] gives "Missing study file(s): a.pdf, b.png. Please upload…".
 */
using System;
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    public class MissingFileException : Exception
    {
        private readonly string exceptionMessage;

        public override string Message => exceptionMessage;

        public MissingFileException(List<string> missingFileNames)
        {
            var fileNames = string.Join(", ", missingFileNames);
            exceptionMessage = $"Missing study file(s): {fileNames}. Please upload the file(s) in Study Builder.";
        }
    }
}
