using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace syno.API
{
    /// <summary>
    /// The DSM server to talk to. Its client keeps the cookie that login sets,
    /// so the calls after login on the same Init are signed in.
    /// </summary>
    public class Init
    {
        /// <summary>
        /// Base address, e.g. http://127.0.0.1:5000
        /// </summary>
        public string url { get; set; }

        public string account { get; set; }

        public string passwd { get; set; }

        private readonly HttpClient http = new HttpClient();

        internal Task<string> GetAsync(string path, string api, int version, string method, params string[] args)
        {
            var query = "api=" + api + "&version=" + version + "&method=" + method;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                query += "&" + args[i] + "=" + Uri.EscapeDataString(args[i + 1]);
            }
            return http.GetStringAsync(url.TrimEnd('/') + path + "?" + query);
        }
    }
}
