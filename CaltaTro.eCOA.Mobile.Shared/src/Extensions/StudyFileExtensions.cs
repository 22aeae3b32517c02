/*
 * Builds a file name by looking up the extension for the file's content type id among all
 * FileContentType values. For example, "consent" with extension pdf gives "consent.pdf". With no
 * match, the result ends in a bare dot.
 */
using System;
using System.Linq;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class StudyFileExtensions
    {
        public static string GetFileNameWithExtension(this StudyFile studyFile)
        {
            var extension = Enumeration<Guid>
                .GetAll<FileContentType>().FirstOrDefault(f => f.Id == studyFile.FileContentTypeId)?.Extension;

            return $"{studyFile.Name}.{extension}";
        }
    }
}
