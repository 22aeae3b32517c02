/*
 * Reports a file download's outcome: success, message, file bytes, any exception, an expected size
 * if known, and whether the user cancelled.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
	public class FileDownloadResponse
	{
		public bool Success { get; set; }
		public string Message { get; set; }
		public byte[] FileContent { get; set; }
		public Exception Exception { get; set; }
		public long? ExpectedFileSize { get; set; }
		public bool UserCancelledDownload { get; set; }
	}
}
