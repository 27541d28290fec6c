using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace syno.API
{
    /// <summary>
    /// https://global.download.synology.com/download/Document/DeveloperGuide/Synology_Download_Station_Web_API.pdf
    /// </summary>
    public static class DownloadStation
    {
        public static class SynologyTasks
        {
            /// <summary>
            /// String: API path
            /// </summary>
            private static string BasePath { get; } = "/webapi/DownloadStation/task.cgi";

            public static async Task<ListObj> ListAsync(Init server)
            {
                var json = await server.GetAsync(BasePath, "SYNO.DownloadStation.Task", 1, "list", "additional", "detail");
                return JsonConvert.DeserializeObject<ListObj>(json);
            }

            public static async Task<bool> CreateAsync(Init server, string uri)
            {
                var json = await server.GetAsync(BasePath, "SYNO.DownloadStation.Task", 1, "create", "uri", uri);
                return JObject.Parse(json).Value<bool>("success");
            }
        }
    }
}
