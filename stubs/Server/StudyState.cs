// Stands in for the study server's and the device-management server's data: one study with its
// sites, users, devices (activation codes), configuration, study files and synced rows, held in
// memory and started from the seed files in Seed/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using CaltaTro.EncryptionLibrary;

namespace CaltaTro.Server
{
    public class StudyState
    {
        public static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        readonly object gate = new object();
        readonly JsonObject study;
        readonly JsonObject config;
        // Table name (without "ECC.") → row key (Id, or the row's text for rows without one) → row.
        readonly Dictionary<string, Dictionary<string, JsonObject>> tables = new Dictionary<string, Dictionary<string, JsonObject>>();
        readonly Dictionary<Guid, string> tokens = new Dictionary<Guid, string>();
        // The audit rows the devices sent.
        readonly List<JsonObject> audits = new List<JsonObject>();
        int version;

        public StudyState(string seedFolder)
        {
            study = Load(seedFolder, "study");
            config = Load(seedFolder, "config");
            foreach (var table in study["Tables"].AsObject())
            {
                foreach (var row in table.Value.AsArray())
                {
                    Store(table.Key, row.DeepClone().AsObject());
                }
            }
            version = tables.Values.SelectMany(t => t.Values).Select(SyncVersion).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// Reads NAME.json, then merges each NAME.*.json beside it in name order: lists are
        /// appended, objects merged key by key, and other values replaced. StudyCustoms rows
        /// replace the row with the same Key.
        /// </summary>
        static JsonObject Load(string seedFolder, string name)
        {
            var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(seedFolder, name + ".json"))).AsObject();
            foreach (var file in Directory.GetFiles(seedFolder, name + ".*.json").OrderBy(f => f, StringComparer.Ordinal))
            {
                Merge(seed, JsonNode.Parse(File.ReadAllText(file)).AsObject());
            }
            return seed;
        }

        static void Merge(JsonObject target, JsonObject extra)
        {
            foreach (var (key, value) in extra.ToList())
            {
                extra.Remove(key);
                if (target[key] is JsonObject o && value is JsonObject e)
                {
                    Merge(o, e);
                }
                else if (target[key] is JsonArray a && value is JsonArray items)
                {
                    foreach (var item in items.ToList())
                    {
                        items.Remove(item);
                        var same = key == "StudyCustoms" ? a.FirstOrDefault(c => (string)c["Key"] == (string)item["Key"]) : null;
                        if (same != null)
                        {
                            a[a.IndexOf(same)] = item;
                        }
                        else
                        {
                            a.Add(item);
                        }
                    }
                }
                else
                {
                    target[key] = value;
                }
            }
        }

        public string StudyId => (string)config["StudyCustoms"].AsArray().First(c => (string)c["Key"] == "StudyID")["Value"];

        public Guid ConfigurationId => Guid.Parse((string)config["VersionInfo"]["idObj"]["id"]);

        public string ConfigurationVersion => (string)config["VersionInfo"]["ConfigurationVersionNumber"];

        public string ConfigJson => config.ToJsonString(Json);

        /// <summary>E2: the device and its configuration for an activation code, or null.</summary>
        public JsonObject Activate(string code, string studyApiUrl)
        {
            lock (gate)
            {
                var device = FindDevice(code);
                if (device == null)
                {
                    return null;
                }
                var configuration = new JsonObject
                {
                    ["Id"] = (string)device["ConfigurationId"],
                    ["EnvironmentName"] = (string)(device["Environment"] ?? study["Environment"]),
                    ["StudyAPIBaseURL"] = studyApiUrl,
                    ["StudyUploadURL"] = studyApiUrl,
                    ["SiteBased"] = (bool)device["SiteBased"],
                    ["PackageName"] = (string)study["PackageName"],
                    ["BringYourOwnDevice"] = (bool)device["BringYourOwnDevice"]
                };
                var answer = new JsonObject
                {
                    ["Id"] = (string)device["Id"],
                    ["AssetTag"] = (string)device["ActivationCode"],
                    ["Name"] = (string)device["Name"],
                    ["Sponsor"] = (string)study["Sponsor"],
                    ["StudyId"] = StudyId,
                    ["DeviceType"] = (string)device["DeviceType"],
                    ["HasConnected"] = device["HasConnected"]?.GetValue<bool>() ?? false,
                    ["Configuration"] = configuration,
                    ["Configurations"] = new JsonArray(configuration.DeepClone())
                };
                device["HasConnected"] = true;
                return answer;
            }
        }

        /// <summary>E3: the study's sites, under the names the device-management API uses.</summary>
        public JsonArray Sites()
        {
            lock (gate)
            {
                return new JsonArray(Rows("Site").Select(s =>
                {
                    var site = s.DeepClone().AsObject();
                    site["SiteName"] = site["Name"]?.DeepClone();
                    site["SiteId"] = site["SiteNumber"]?.DeepClone();
                    site.Remove("Name");
                    site.Remove("SiteNumber");
                    return (JsonNode)site;
                }).ToArray());
            }
        }

        /// <summary>E4: the configuration URL is given whenever
        /// the device's configuration version is not the current one, and the package path when
        /// the device's seed publishes a package newer than the software version it reports.</summary>
        public JsonObject CheckForUpdates(JsonObject request, string configUrl, string packageUrl = null)
        {
            lock (gate)
            {
                var current = (string)request["ConfigVersion"] == ConfigurationVersion;
                var package = FindDevice(Id(request["DeviceId"]))?["Package"];
                var update = package != null && Version.TryParse((string)request["SoftwareVersion"], out var running) && Version.Parse((string)package["Version"]) > running;
                return new JsonObject
                {
                    ["PackagePath"] = update ? packageUrl + (string)package["File"] : null,
                    ["Priority"] = update && (bool)package["Priority"],
                    ["ConfigCDNUrl"] = current ? null : configUrl,
                    ["ServerName"] = (string)study["Environment"],
                    ["RunSQL"] = false,
                    ["DeleteFiles"] = new JsonArray(),
                    ["Message"] = null
                };
            }
        }

        /// <summary>E5: binds the device to the posted site and sends every listed table (and the
        /// missed-visit reasons and the Adaptest settings) as the device's site holds it.</summary>
        public JsonObject InitialSync(JsonObject request, string builderUrl)
        {
            lock (gate)
            {
                var deviceId = Id(request["DeviceId"]);
                var seeded = FindDevice(deviceId);
                if (seeded == null)
                {
                    return new JsonObject { ["Success"] = false, ["Message"] = "Unknown device." };
                }
                var device = Row("Device", deviceId) ?? new JsonObject
                {
                    ["Id"] = deviceId.ToString(),
                    ["AssetTag"] = (string)request["AssetTag"],
                    ["IMEI1"] = null,
                    ["IMEI2"] = null,
                    ["MACAddress"] = null,
                    ["SerialNumber"] = null,
                    ["PatientId"] = null,
                    ["SiteId"] = null
                };
                if (request["SiteId"] != null)
                {
                    device["SiteId"] = Id(request["SiteId"]).ToString();
                }
                Touch(device);

                var names = request["ClientEntries"].AsArray().Select(e => (string)e["TableName"]).Append("MissedVisitReason").Append("AdaptestSettingsFile");
                return new JsonObject
                {
                    ["Success"] = true,
                    ["Message"] = "",
                    ["Tables"] = new JsonArray(names.Select(n => (JsonNode)Table(n, Scoped(Name(n), deviceId), new JsonArray())).ToArray()),
                    ["Environment"] = (string)(seeded["Environment"] ?? study["Environment"]),
                    ["BuilderApiBaseUrl"] = builderUrl,
                    ["BuilderApiKey"] = (string)study["BuilderApiKey"],
                    ["ExternalBuilderApiKey"] = (string)study["ExternalBuilderApiKey"]
                };
            }
        }

        /// <summary>E6: a new token for the device, encrypted under its id.</summary>
        public string Token(Guid deviceId)
        {
            lock (gate)
            {
                var token = Guid.NewGuid().ToString("N");
                tokens[deviceId] = token;
                return new PasswordEncrypt(deviceId.ToString()).Encrypt(token);
            }
        }

        /// <summary>E7: null when the token is not the one last given to the device. Dirty rows
        /// are stored clean under a new version; each table comes back with the rows the device
        /// lacks or holds at a lower version, and the ids it holds that the site no longer has.</summary>
        public JsonObject Sync(JsonObject request, string token)
        {
            lock (gate)
            {
                var deviceId = Id(request["DeviceId"]);
                if (token == null || !tokens.TryGetValue(deviceId, out var issued) || issued != token)
                {
                    return null;
                }
                tokens.Remove(deviceId);
                var device = Row("Device", deviceId);
                if (device == null)
                {
                    return new JsonObject { ["Success"] = false, ["Message"] = "Unknown device." };
                }

                foreach (var entry in request["AuditEntries"].AsArray())
                {
                    foreach (var row in entry["Rows"].AsArray())
                    {
                        audits.Add(new JsonObject { ["TableName"] = (string)entry["TableName"], ["Row"] = row.DeepClone() });
                    }
                }

                var known = new Dictionary<string, Dictionary<Guid, int>>();
                foreach (var entry in request["ClientEntries"].AsArray())
                {
                    var held = known[(string)entry["TableName"]] = new Dictionary<Guid, int>();
                    foreach (var row in entry["Rows"].AsArray().Select(r => r.AsObject()))
                    {
                        held[Id(row["Id"])] = SyncVersion(row);
                        if (row["IsDirty"]?.GetValue<bool>() == true)
                        {
                            var stored = row.DeepClone().AsObject();
                            stored["IsDirty"] = false;
                            stored["SyncVersion"] = ++version;
                            // A subject or caregiver the device locked out (too many wrong PINs) gets its lockout end here.
                            if (stored["LockoutEnabled"]?.GetValue<bool>() == true && stored["LockoutEndDateUtc"] == null)
                            {
                                stored["LockoutEndDateUtc"] = DateTime.UtcNow.ToString("o");
                            }
                            Store(Name((string)entry["TableName"]), stored);
                        }
                    }
                }
                Touch(Row("Device", deviceId));

                return new JsonObject
                {
                    ["Success"] = true,
                    ["Message"] = "",
                    ["Tables"] = new JsonArray(known.Select(k =>
                    {
                        var rows = Scoped(Name(k.Key), deviceId).ToList();
                        var changed = rows.Where(r => !k.Value.TryGetValue(Id(r["Id"]), out var held) || held < SyncVersion(r));
                        var gone = k.Value.Keys.Except(rows.Select(r => Id(r["Id"]))).Select(id => (JsonNode)new JsonObject { ["Id"] = id.ToString() });
                        return (JsonNode)Table(k.Key, changed, new JsonArray(gone.ToArray()));
                    }).ToArray())
                };
            }
        }

        /// <summary>E11: the bytes of a study file of this study, or null.</summary>
        public byte[] StudyFile(string studyId, Guid fileId)
        {
            var bytes = (string)study["StudyFileBytes"][fileId.ToString()];
            return string.Equals(studyId, StudyId, StringComparison.OrdinalIgnoreCase) && bytes != null ? Convert.FromBase64String(bytes) : null;
        }

        /// <summary>E12: the bytes of a published package, or null.</summary>
        public byte[] Package(string name)
        {
            var bytes = (string)study["PackageBytes"]?[name];
            return bytes != null ? Convert.FromBase64String(bytes) : null;
        }

        public bool IsBuilderKey(string studyId, string apiKey, string externalApiKey)
        {
            return studyId == StudyId.ToLower() && apiKey == (string)study["BuilderApiKey"] && externalApiKey == (string)study["ExternalBuilderApiKey"];
        }

        /// <summary>Removes the client's reference wrapping: "$id" goes, {"$values":[…]} becomes
        /// the list and {"$ref":n} the object it names.</summary>
        public static JsonNode Unwrap(JsonNode node, Dictionary<string, JsonNode> ids = null)
        {
            ids = ids ?? new Dictionary<string, JsonNode>();
            if (node is JsonArray array)
            {
                return new JsonArray(array.Select(n => Unwrap(n, ids)).ToArray());
            }
            if (node is not JsonObject obj)
            {
                return node?.DeepClone();
            }
            if (obj["$ref"] != null)
            {
                return ids[(string)obj["$ref"]].DeepClone();
            }
            var id = (string)obj["$id"];
            JsonNode result = obj["$values"] is JsonArray values
                ? Unwrap(values, ids)
                : new JsonObject(obj.Where(p => p.Key != "$id").Select(p => KeyValuePair.Create(p.Key, Unwrap(p.Value, ids))));
            if (id != null)
            {
                ids[id] = result;
            }
            return result;
        }

        JsonObject FindDevice(string code)
        {
            return study["Devices"].AsArray().Select(d => d.AsObject())
                .FirstOrDefault(d => string.Equals((string)d["ActivationCode"], code?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        JsonObject FindDevice(Guid id)
        {
            return study["Devices"].AsArray().Select(d => d.AsObject()).FirstOrDefault(d => Id(d["Id"]) == id);
        }

        void Touch(JsonObject device)
        {
            device["LastSyncDate"] = DateTime.UtcNow.ToString("o");
            device["IsDirty"] = false;
            device["SyncVersion"] = ++version;
            Store("Device", device);
        }

        /// <summary>The rows of a table that the device's site (or its patient) holds.</summary>
        IEnumerable<JsonObject> Scoped(string table, Guid deviceId)
        {
            var device = Row("Device", deviceId);
            var siteId = Id(device?["SiteId"]);
            var patientId = Id(device?["PatientId"]);
            var byod = FindDevice(deviceId)?["BringYourOwnDevice"]?.GetValue<bool>() == true;
            var patients = Rows("Patient").Select(p => Id(p["Id"]))
                .Where(id => byod ? id == patientId : Id(Row("Patient", id)["SiteId"]) == siteId).ToHashSet();
            var diaries = Rows("DiaryEntry").Where(d => patients.Contains(Id(d["PatientId"]))).Select(d => Id(d["Id"])).ToHashSet();
            var answers = Rows("Answer").Where(a => diaries.Contains(Id(a["DiaryEntryId"]))).ToList();
            var siteUsers = Rows("StudyUserRole").Where(r => Id(r["SiteId"]) == siteId).Select(r => Id(r["StudyUserId"])).ToHashSet();

            return Rows(table).Where(row => table switch
            {
                "Device" => Id(row["Id"]) == deviceId,
                "Patient" => patients.Contains(Id(row["Id"])),
                "Site" => Id(row["Id"]) == siteId,
                "SiteLanguage" or "StudyUserRole" => Id(row["SiteId"]) == siteId,
                "StudyUser" => siteUsers.Contains(Id(row["Id"])),
                "Answer" => diaries.Contains(Id(row["DiaryEntryId"])),
                "AnswerScore" => answers.Any(a => Id(a["AnswerScoreId"]) == Id(row["Id"])),
                _ => row["PatientId"] == null || patients.Contains(Id(row["PatientId"]))
            }).Select(row => row.DeepClone().AsObject()).ToList();
        }

        static JsonObject Table(string name, IEnumerable<JsonObject> rows, JsonArray deleteList)
        {
            return new JsonObject
            {
                ["TableName"] = name,
                ["Rows"] = new JsonArray(rows.Select(r => (JsonNode)r).ToArray()).ToJsonString(Json),
                ["DeleteList"] = deleteList.ToJsonString(Json)
            };
        }

        IEnumerable<JsonObject> Rows(string table)
        {
            return tables.TryGetValue(table, out var rows) ? rows.Values : Enumerable.Empty<JsonObject>();
        }

        JsonObject Row(string table, Guid id)
        {
            return tables.TryGetValue(table, out var rows) && rows.TryGetValue(id.ToString(), out var row) ? row : null;
        }

        void Store(string table, JsonObject row)
        {
            if (!tables.TryGetValue(table, out var rows))
            {
                tables[table] = rows = new Dictionary<string, JsonObject>();
            }
            rows[row["Id"] != null ? Id(row["Id"]).ToString() : row.ToJsonString()] = row;
        }

        static string Name(string tableName)
        {
            return tableName.Replace("ECC.", "");
        }

        static int SyncVersion(JsonObject row)
        {
            return row["SyncVersion"]?.GetValue<int>() ?? 0;
        }

        static Guid Id(JsonNode node)
        {
            return node == null ? Guid.Empty : Guid.Parse((string)node);
        }
    }
}
