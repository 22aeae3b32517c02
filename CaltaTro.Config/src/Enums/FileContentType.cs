/*
 * Maps file kinds to an extension, a group label and a MIME content type, each as a Guid-keyed
 * value. Extension is simply Name, so extensions can repeat: Jpg and JpgImage both use "jpg", with
 * content types "image/jpg" and "image/jpeg", and Jpeg shares "image/jpeg" with JpgImage. A search
 * by extension or content type can therefore match more than one value, and which one
 * FirstOrDefault returns depends on the order reflection gives the fields.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class FileContentType : Enumeration<Guid> 
    {
        /// <summary>
        /// Stored in lower case without a leading dot, such as "csv"; any case handling is left to
        /// the predicate the caller passes.
        /// </summary>
        public string Extension => Name;
        /// <summary>
        /// A coarse family label; the values here use text, pdf, image, audio, video, excel and
        /// msword.
        /// </summary>
        public string FileGroup { get; private set; }
        public string ContentType { get; private set; }

        public FileContentType(Guid id, string name, string fileGroup, string contentType)
            : base(id, name)
        {
            FileGroup = fileGroup;
            ContentType = contentType;
        }

        public static readonly FileContentType Csv = new FileContentType(Guid.Parse("c75bc630-26a3-41cb-b999-d99e9b74fb83"), "csv", "text", "text/csv");
        public static readonly FileContentType Txt = new FileContentType(Guid.Parse("e6f0c2dc-98cb-4311-8b59-802c35eea1e9"), "txt", "text", "text/plain");

        public static readonly FileContentType Pdf = new FileContentType(Guid.Parse("0329c5a2-24a8-4a49-b4fe-b693568d191b"), "pdf", "pdf", "application/pdf");

        /// <summary>
        /// Jpg and JpgImage differ only in Id and ContentType, so matching extension "jpg" alone
        /// cannot pick one of them.
        /// </summary>
        public static readonly FileContentType Jpg = new FileContentType(Guid.Parse("bef62548-f006-412a-b86e-dfba94323ffc"), "jpg", "image", "image/jpg");
        public static readonly FileContentType JpgImage = new FileContentType(Guid.Parse("a67f1766-484a-448c-9fa2-5755960edc60"), "jpg", "image", "image/jpeg");
        public static readonly FileContentType Jpeg = new FileContentType(Guid.Parse("612dc95a-55dd-406b-9d3c-087c09fac25f"), "jpeg", "image", "image/jpeg");
        public static readonly FileContentType Png = new FileContentType(Guid.Parse("0ecf3c80-f0ea-4b6d-a00a-72629636104c"), "png", "image", "image/png");

        public static readonly FileContentType Mp3 = new FileContentType(Guid.Parse("575543d2-abca-4fba-833a-4e6a606359e1"), "mp3", "audio", "audio/mpeg");

        public static readonly FileContentType Mp4 = new FileContentType(Guid.Parse("245c8707-9cae-42e3-ad69-7c72d45c4a98"), "mp4", "video", "video/mp4");

        /// <summary>
        /// Xls and Xlsx share the group "excel"; their content types are what tell them apart.
        /// </summary>
        public static readonly FileContentType Xls = new FileContentType(Guid.Parse("8b9f9d61-a920-4b03-b447-cd7aa8606018"), "xls", "excel", "application/vnd.ms-excel");
        public static readonly FileContentType Xlsx = new FileContentType(Guid.Parse("f0993ba1-174f-40de-b21a-3b6ff4bdea37"), "xlsx", "excel", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");

        /// <summary>
        /// Doc and Docx share the group "msword" and differ only in extension and content type.
        /// </summary>
        public static readonly FileContentType Doc = new FileContentType(Guid.Parse("905de4db-4336-4872-a8f9-a86b9a2185f7"), "doc", "msword", "application/msword");
        public static readonly FileContentType Docx = new FileContentType(Guid.Parse("3b1ca3df-fd67-48ca-adc5-5c706b444eb4"), "docx", "msword", "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
    }
}
