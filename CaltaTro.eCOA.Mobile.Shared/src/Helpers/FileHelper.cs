/*
 * Gets a file name from a file URI and deletes files through the platform layer, logging any
 * delete failure.
 */
using System;
using System.IO;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
	public static class FileHelper
	{
        public static string GetFileNameFromPath(string Path)
        {
            //Path format =>"file:///data/user/0/<package>/files/<id>/screen_capture/Screenshot_20200216-043554.jpg"
			Uri fileUri = new Uri(Path);
            return fileUri.Segments.Last();// "Screenshot_20200216-043554.jpg"
        }

        public static bool DeleteFile(string Path)
        {
            bool isDeleted = false;
            try
            {
                PlatformUtility.Platform.DeleteFile(Path);
                isDeleted = true;
            }
            catch (Exception e)
            {
                // The failure is logged and then rethrown, so the method returns true or throws;
                // it never returns false.
                PlatformUtility.Platform.WriteLog(e.Message);
				throw e;
            }
			return isDeleted;
        }
	}
}
