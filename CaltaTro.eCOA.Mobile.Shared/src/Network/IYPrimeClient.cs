using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Mobile.Shared.Network
{
    public interface IYPrimeClient : IDisposable
    {
        /// <summary>
        /// Call this method to get a GET result. 
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        Task<string> Get(string url);

        /// <summary>
        /// The extra headers are added to this request only.
        /// </summary>
        Task<string> Get(string url, Dictionary<string, string> additionalHeaders);
        Task<byte[]> GetBytes(string url);
        /// <summary>
        /// The study, environment and both keys are sent along with the url on this call.
        /// </summary>
        Task<string> GetFromBuilderApi(string url, string studyId, string environment, string apiKey, string externalApiKey);

        /// <summary>
        /// Call this method to get a file download with progress data.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        Task<FileDownloadResponse> DownloadFileTaskAsync(string url);
        /// <summary>
        /// Call this method to get a app package download with progress data.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        Task<FileDownloadResponse> DownloadAppPackageTaskAsync(string url);

        /// <summary>
        /// This returns only whether the post succeeded, while PostAndReturnData returns the
        /// response body.
        /// </summary>
        Task<bool> Post(string data, string url);
        /// <summary>
        /// An empty verification token is the default.
        /// </summary>
        Task<string> PostAndReturnData(string data, string url, string verificationToken = "");
    }
}
