/*
 * Carries a data sync result: a success flag and message, the table payload as an untyped object,
 * and environment and builder API settings.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync
{
	public class DataSyncResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Tables { get; set; }
        public string Environment { get; set; }
        public string BuilderApiBaseUrl { get; set; }
        public string BuilderApiKey { get; set; }
        public string ExternalBuilderApiKey { get; set; }
    }
}
