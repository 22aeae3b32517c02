// Stands in for the study server and the device-management server that the app calls: one
// process on 127.0.0.1 serving the device-management base (/WebAPI/api), the study API base
// (/StudyAPI/api), the file storage base (/FileStorage), the configuration URL (/Config) and the
// builder API (/Builder/) and the app packages (/Packages/), answering from the state in StudyState.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace CaltaTro.Server
{
    public static class Program
    {
        /// <summary>Usage: Server [--port N] (default 5080), or --urls as ASP.NET Core takes it.</summary>
        public static void Main(string[] args)
        {
            var port = Array.IndexOf(args, "--port") is var i and >= 0 ? int.Parse(args[i + 1]) : 5080;
            var app = Create(port, args.Contains("--urls") ? args : Array.Empty<string>(), LogLevel.Information);
            app.Start();
            Console.WriteLine("Study server stand-in on " + BaseUrl(app));
            Console.WriteLine("  SetInventoryAPIForE2E    " + BaseUrl(app) + "/WebAPI/api");
            Console.WriteLine("  SetFileStorageUrlForE2E  " + BaseUrl(app) + "/FileStorage");
            app.WaitForShutdown();
        }

        /// <summary>Starts the server on 127.0.0.1:port (0 picks a free port) with a fresh state
        /// from the seed; dispose the application to stop it.</summary>
        public static WebApplication Start(int port)
        {
            var app = Create(port, Array.Empty<string>(), LogLevel.Warning);
            app.Start();
            return app;
        }

        /// <summary>The address the server listens on, such as http://127.0.0.1:5080.</summary>
        public static string BaseUrl(WebApplication app)
        {
            return app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First().TrimEnd('/');
        }

        static WebApplication Create(int port, string[] args, LogLevel logLevel)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.SetMinimumLevel(logLevel);
            if (args.Length == 0)
            {
                builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            }
            var state = new StudyState(Path.Combine(AppContext.BaseDirectory, "Seed"));
            builder.Services.AddSingleton(state);
            var app = builder.Build();

            // E1, E2: device management.
            app.MapPost("/WebAPI/api/HealthCheck", () => Results.Ok());
            app.MapPost("/WebAPI/api/DeviceConfiguration", (HttpRequest request, string deviceActivationCode) =>
            {
                var device = state.Activate(deviceActivationCode, Root(request) + "/StudyAPI/api");
                return device == null ? Results.NotFound() : Json(device);
            });

            // E3 to E8: study API.
            app.MapGet("/StudyAPI/api/DeviceManagement/GetSites", () => Json(state.Sites()));
            app.MapPost("/StudyAPI/api/DataSync/CheckForUpdates", async (HttpRequest request) =>
                Json(state.CheckForUpdates(await Body(request), Root(request) + "/Config/" + state.ConfigurationId, Root(request) + "/Packages/")));
            app.MapPost("/StudyAPI/api/DataSync/SyncInitialClientData", async (HttpRequest request) =>
                Json(state.InitialSync(await Body(request), Root(request) + "/Builder/")));
            app.MapGet("/StudyAPI/api/DataSync/GetToken", (Guid id) => Results.Text(state.Token(id), "text/plain"));
            app.MapPost("/StudyAPI/api/DataSync/SyncClientData", async (HttpRequest request) =>
            {
                var answer = state.Sync(await Body(request), request.Headers["RequestVerificationToken"].FirstOrDefault());
                return answer == null ? Results.Unauthorized() : Json(answer);
            });
            // E8: an uploaded image is taken in; nothing here reads it back.
            app.MapPost("/StudyAPI/api/DataSync/UploadFile", async (HttpRequest request) =>
            {
                await Body(request);
                return Results.Text("true", "text/plain");
            });

            // E9, E10: the configuration, by its id or through the builder API.
            app.MapGet("/Config/{id:guid}", (Guid id) =>
                id == state.ConfigurationId ? Results.Text(state.ConfigJson, "application/json") : Results.NotFound());
            app.MapGet("/Builder/Versions/Blob", (HttpRequest request) =>
                state.IsBuilderKey(request.Headers["StudyId"], request.Headers["x-api-key"], request.Headers["Ocp-Apim-Subscription-Key"])
                    ? Results.Text(state.ConfigJson, "application/json") : Results.Unauthorized());

            // E11: study files.
            app.MapGet("/FileStorage/{studyId}/studyfile/{id:guid}", (string studyId, Guid id) =>
                state.StudyFile(studyId, id) is byte[] bytes ? Results.Bytes(bytes, "application/octet-stream") : Results.NotFound());

            // E12: published app packages, with their Content-Length.
            app.MapGet("/Packages/{name}", (string name) =>
                state.Package(name) is byte[] bytes ? Results.Bytes(bytes, "application/vnd.android.package-archive") : Results.NotFound());

            return app;
        }

        static string Root(HttpRequest request)
        {
            return $"{request.Scheme}://{request.Host}{request.PathBase}";
        }

        static async Task<JsonObject> Body(HttpRequest request)
        {
            var text = await new StreamReader(request.Body).ReadToEndAsync();
            return StudyState.Unwrap(JsonNode.Parse(text)).AsObject();
        }

        static IResult Json(JsonNode node)
        {
            return Results.Text(node.ToJsonString(StudyState.Json), "application/json");
        }
    }
}
