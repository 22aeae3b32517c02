using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Caltatro.Utilities.Services
{
    /// <summary>
    /// Checks and unpacks downloaded app packages: a .zip holding the APK, or the APK itself (an
    /// APK is a zip with AndroidManifest.xml at its root).
    /// </summary>
    public class AppPackageService
    {
        public bool IsValidAppZipFile(byte[] content)
        {
            using (var archive = OpenZip(content))
            {
                return archive != null;
            }
        }

        /// <summary>
        /// Returns the single file packed in the zip; bad data throws InvalidDataException.
        /// </summary>
        public byte[] Unzip(byte[] content)
        {
            using (var archive = new ZipArchive(new MemoryStream(content), ZipArchiveMode.Read))
            {
                var files = archive.Entries.Where(e => !e.FullName.EndsWith("/")).ToList();
                if (files.Count != 1)
                {
                    throw new InvalidDataException("The package must hold exactly one file.");
                }

                using (var entry = files[0].Open())
                using (var result = new MemoryStream())
                {
                    entry.CopyTo(result);
                    return result.ToArray();
                }
            }
        }

        public bool IsValidAPK(byte[] content)
        {
            using (var archive = OpenZip(content))
            {
                return archive?.GetEntry("AndroidManifest.xml") != null;
            }
        }

        private static ZipArchive OpenZip(byte[] content)
        {
            try
            {
                return new ZipArchive(new MemoryStream(content ?? new byte[0]), ZipArchiveMode.Read);
            }
            catch (InvalidDataException)
            {
                return null;
            }
        }
    }
}
