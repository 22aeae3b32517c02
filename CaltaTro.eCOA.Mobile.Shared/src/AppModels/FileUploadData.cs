/*
 * Describes a file to upload as a base64 data URL, with a file name and an optional diary entry
 * id.
 */
using System;
using CaltaTro.Config.Dtos;
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class FileUploadData
    {
        public Guid? DiaryEntryId { get; set; }
        public string Base64DataUrl { get; set; }
        public string FileName { get; set; }
    }
}
