/*
 * Wraps one HttpClient for GETs that return text, with or without extra headers, a GET that
 * returns bytes, JSON POSTs and a streamed file download. The download reports progress and
 * cancellation through the IDialogService resolved from SimpleIoc. DownloadAppPackageTaskAsync
 * builds on DownloadFileTaskAsync, which hands the body to BuildFileContentFromStream, and then
 * checks the size, unzips if needed and validates the package. Failed downloads are reported to
 * App Center Crashes. The client is created in the constructor and disposed with the instance, so
 * no request can be sent after Dispose.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.AppCenter.Crashes;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using Caltatro.Utilities.Services;

namespace CaltaTro.eCOA.Mobile.Shared.Network
{
    public class CaltaTroClient : IYPrimeClient, IDisposable
    {
        /// <summary>
        /// Header names sent by GetFromBuilderApi.
        /// </summary>
        private const string BuilderEnvironmentHeader = "environment";
        private const string BuilderStudyIdHeader = "StudyId";
        private const string BuilderApiKeyHeader = "x-api-key";
        private const string BuilderExternalApiKeyHeader = "Ocp-Apim-Subscription-Key";
        /// <summary>
        /// Shared by every method and created once, so all requests use the same handler and
        /// timeout.
        /// </summary>
        private readonly HttpClient httpClient;

        public CaltaTroClient()
        {
            // The handler decompresses gzip and deflate bodies, so callers read plain content.
            var handler = new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate };

            // The timeout is 300 seconds, that is five minutes, for every request.
            httpClient = new HttpClient(handler)
            {
                Timeout = new TimeSpan(0, 0, 300)
            };
        }

        /// <summary>
        /// Returns the body text whatever the status code, because no status check is made.
        /// </summary>
        public async Task<string> Get(string url)
        {
            return await (await httpClient.GetAsync(url)).Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Sends the four builder headers with a GET through the dictionary overload below.
        /// </summary>
        public Task<string> GetFromBuilderApi(string url, string studyId, string environment, string apiKey, string externalApiKey)
        {
            var headers = new System.Collections.Generic.Dictionary<string, string>
            {
                { BuilderStudyIdHeader, studyId },
                { BuilderEnvironmentHeader, environment },
                { BuilderApiKeyHeader, apiKey },
                { BuilderExternalApiKeyHeader, externalApiKey }
            };
            return Get(url, headers);
        }

        /// <summary>
        /// Each pair goes on the request headers, not on the content headers. Like the plain Get,
        /// this returns the body regardless of status.
        /// </summary>
        public async Task<string> Get(string url, System.Collections.Generic.Dictionary<string, string> additionalHeaders)
        {
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, url);
            foreach (var kvp in additionalHeaders)
            {
                httpRequestMessage.Headers.Add(kvp.Key, kvp.Value);
            }

            return await (await httpClient.SendAsync(httpRequestMessage)).Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Returns null, not an empty array, when the status is not a success code, so callers get
        /// null on failure.
        /// </summary>
        public async Task<byte[]> GetBytes(string url)
        {
            byte[] bytes = null;
            var response = await httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                bytes = await response.Content.ReadAsByteArrayAsync();
            }
            return bytes;
        }

        /// <summary>
        /// Keeps the content only when the byte count equals the Content-Length and the bytes pass
        /// IsValidAPK, after unzipping where that applies. Any other outcome sets Success to false
        /// and FileContent to null.
        /// </summary>
        public async Task<FileDownloadResponse> DownloadAppPackageTaskAsync(string url)
        {
            var result = await DownloadFileTaskAsync(url);
            bool isValidApk = false;

            var appPackageService = new AppPackageService();

            if (result.Success)
            {
                // ExpectedFileSize is a nullable long, so when no Content-Length was sent the
                // comparison is false and the package is rejected. For example, a header of
                // 2,000,000 needs exactly 2,000,000 bytes read.
                if (result.ExpectedFileSize == result.FileContent.Length)
                {
                    // Determine if the file content is zipped.
                    if (url.EndsWith(".zip") && appPackageService.IsValidAppZipFile(result.FileContent))
                    {
                        // An InvalidDataException from Unzip is swallowed, which leaves the zipped
                        // bytes in place for the APK check to decide on.
                        try
                        {
                            result.FileContent = appPackageService.Unzip(result.FileContent);
                        }
                        catch (InvalidDataException)
                        {
                        }
                    }

                    // Determine if the file content is a valid APK file.
                    if (appPackageService.IsValidAPK(result.FileContent))
                    {
                        isValidApk = true;
                    }
                    else
                    {
                        // Keeps any earlier exception as the inner one, or else wraps the download
                        // Message, so the cause stays in the chain.
                        result.Exception = new Exception("Invalid APK Exception", result.Exception ?? new Exception(result.Message));
                    }
                }
            }

            // Also reached after a failed download or a size mismatch, both of which leave
            // isValidApk false; a mismatch sets no exception.
            if (!isValidApk)
            {
                result.Success = false;
                result.FileContent = null;
            }

            return result;
        }

        /// <summary>
        /// Does not throw. Exceptions from the request or the stream reading are caught into
        /// result.Exception, and a non-success status becomes a Message of status code, reason and
        /// request URI.
        /// </summary>
        public async Task<FileDownloadResponse> DownloadFileTaskAsync(string url)
        {
            var dialogService = SimpleIoc.Default.GetInstance<IDialogService>();
            var result = new FileDownloadResponse();

            try
            {
                // ResponseHeadersRead returns once the headers arrive, so the body can be read in
                // chunks while the progress dialog advances.
                var httpResponse = await httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
                if (httpResponse.IsSuccessStatusCode)
                {
                    result.ExpectedFileSize = httpResponse.Content.Headers.ContentLength;
                    var stream = await httpResponse.Content.ReadAsStreamAsync();
                    // Success is true only when the body was read to the end without the user
                    // cancelling.
                    result.Success = BuildFileContentFromStream(result, httpResponse, stream);
                }
                else
                {
                    result.Message = $"{httpResponse.StatusCode} {httpResponse.ReasonPhrase} {httpResponse.RequestMessage.RequestUri}";
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
            }

            // Any failure, including a user cancel, is reported to Crashes. The report wraps the
            // caught exception if there is one, or else a new exception built from the Message,
            // which can be null after a cancel.
            if (!result.Success)
            {
                var exceptionToReport = result.Exception ?? new Exception(result.Message);
                Crashes.TrackError(new Exception("DownloadFileTaskAsync Exception", exceptionToReport));
            }

            return result;
        }

        /// <summary>
        /// Copies the stream into memory in reads of up to 1024 bytes and counts the reads, so the
        /// progress dialog advances one step per 1024 reads. That is about one megabyte when each
        /// read fills the buffer. The dialog maximum is the Content-Length in whole megabytes, so
        /// 5,500,000 bytes gives a maximum of 5.
        /// </summary>
        private bool BuildFileContentFromStream(FileDownloadResponse fileDownloadResponse, HttpResponseMessage httpResponse, Stream stream)
        {
            const int MEGABYTE = 1048576;
            int bufferChunks = 0;

            var dialog = SimpleIoc.Default.GetInstance<IDialogService>();

            fileDownloadResponse.ExpectedFileSize = httpResponse.Content.Headers.ContentLength;
            // Integer division by 1,048,576 drops the remainder. With no Content-Length the
            // quotient is null, and Convert.ToInt32 turns that into 0.
            dialog.SetProgressDialogMax(Convert.ToInt32(httpResponse.Content.Headers.ContentLength / MEGABYTE));

            byte[] buffer = new byte[1024];
            // Counts progress steps and is passed to IncrementPercentDisplay as 1, 2, 3 and so on.
            double share = 1;

            using (var memoryStream = new MemoryStream())
            {
                int bytesRead;
                // The cancel flag is tested after each read, so the read that follows a cancel is
                // discarded and the loop ends.
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0 && !fileDownloadResponse.UserCancelledDownload)
                {
                    memoryStream.Write(buffer, 0, bytesRead);
                    bufferChunks += 1;

                    if (bufferChunks >= 1024)
                    {
                        // A false return from IncrementProgressDialog is taken as a user cancel,
                        // which stops the loop at its next check.
                        fileDownloadResponse.UserCancelledDownload = !dialog.IncrementProgressDialog(1);
                        dialog.IncrementPercentDisplay(share);
                        share++;
                        bufferChunks = 0;
                    }
                }

                // The bytes read so far are kept even after a cancel, and only the return value
                // reports the cancel.
                fileDownloadResponse.FileContent = memoryStream.ToArray();
            }

            return !fileDownloadResponse.UserCancelledDownload;
        }

        /// <summary>
        /// Returns true only for status 200, so any other code, 201 Created included, gives false.
        /// ConfigureAwait(false) lets the continuation run off the caller's context.
        /// </summary>
        public async Task<bool> Post(string data, string url)
        {
            var result = false;
            var content = new StringContent(data, Encoding.UTF8, "application/json");
            var uri = new Uri(url);
            var response = await httpClient.PostAsync(uri, content).ConfigureAwait(false);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns the body for 200 or 201 and an empty string for any other status, so an error
        /// cannot be told apart from an empty success body. The token header is added to the
        /// content only when the token is not blank.
        /// </summary>
        public async Task<string> PostAndReturnData(string data, string url, string verificationToken = "")
        {
            var resultData = string.Empty;
            var uri = new Uri(url);
            var content = new StringContent(data, Encoding.UTF8, "application/json");
            if (!String.IsNullOrWhiteSpace(verificationToken))
            {
                content.Headers.Add("RequestVerificationToken", verificationToken);
            }
            var response = await httpClient.PostAsync(uri, content);
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                resultData = await response.Content.ReadAsStringAsync();
            }
            return resultData;
        }

        /// <summary>
        /// Dispose HttpClient
        /// </summary>
        public void Dispose()
        {
            // After this the instance cannot send requests, since every method uses this one
            // client.
            httpClient?.Dispose();
        }
    }
}
