using System;
using System.Linq;
using System.Threading.Tasks;
using syno;
using syno.API;

namespace dalnefen.ScorpioPlayer.Core
{
    public class SynologyService
    {
        public static async Task<bool> TestAsync(Init server)
        {
            // 登录
            var login = await Auth.GetLoginAsync(server, "DownloadStation,FileStation", "cookie");
            Console.WriteLine("Login: " + login.sid);

            // 退出
            await Auth.GetLogoutAsync(server, "DownloadStation");

            return true;
        }

        public static async Task<bool> AddTaskAsync(string magnet, Init server)
        {
            // 登录
            var login = await Auth.GetLoginAsync(server, "DownloadStation,FileStation", "cookie");
            Console.WriteLine("Login: " + login.sid);

            // 获取旧任务的列表
            bool? exists = null;
            try
            {
                var list = await DownloadStation.SynologyTasks.ListAsync(server);
                exists = list.data.tasks.Select(c => c.additional?.detail?.uri).Any(c => !string.IsNullOrEmpty(c) && (c == magnet || magnet.StartsWith(c)));
                if (exists == true)
                {
                    await Auth.GetLogoutAsync(server, "DownloadStation");
                    return false;
                }

                var created = await DownloadStation.SynologyTasks.CreateAsync(server, magnet);
                await Auth.GetLogoutAsync(server, "DownloadStation");
                return created;
            }
            catch (Exception) when (exists == null)
            {
                var created = await DownloadStation.SynologyTasks.CreateAsync(server, magnet);
                await Auth.GetLogoutAsync(server, "DownloadStation");
                return created;
            }
        }
    }
}
