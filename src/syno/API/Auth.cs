using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace syno.API
{
    public static class Auth
    {
        /// <summary>
        /// String: API path
        /// </summary>
        private static string BasePath { get; } = "/webapi/auth.cgi";

        public static async Task<AuthData> GetLoginAsync(Init server, string session, string format)
        {
            var json = await server.GetAsync(BasePath, "SYNO.API.Auth", 2, "login",
                "account", server.account, "passwd", server.passwd, "session", session, "format", format);
            var reply = JObject.Parse(json);
            if (!reply.Value<bool>("success"))
            {
                throw new ApiException(reply["error"]?.Value<int>("code") ?? 0);
            }
            return reply["data"].ToObject<AuthData>();
        }

        public static async Task<bool> GetLogoutAsync(Init server, string session)
        {
            var json = await server.GetAsync(BasePath, "SYNO.API.Auth", 1, "logout", "session", session);
            return JObject.Parse(json).Value<bool>("success");
        }
    }
}
