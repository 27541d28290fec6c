using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using syno;
using syno.API;

namespace dalnefen.ScorpioPlayer.Core
{
    public class SynologyService
    {
        public static async Task<bool> TestAsync(Init server)
        {
            // 登录
            var r00 = await Auth.GetLoginAsync(server, "DownloadStation,FileStation", "cookie");
            Console.WriteLine("Login: " + r00.sid);

            // 退出
            await Auth.GetLogoutAsync(server, "DownloadStation");

            return true;
        }

        public static async Task<bool> AddTaskAsync(string magnet, Init server)
        {
            // 登录
            var r00 = await Auth.GetLoginAsync(server, "DownloadStation,FileStation", "cookie");
            Console.WriteLine("Login: " + r00.sid);

            // 获取旧任务的列表
            try
            {
                var r01 = await DownloadStation.SynologyTasks.ListAsync(server);
                if (r01.data.tasks.Select(c => c.additional.detail.uri).Any(c => c == magnet || magnet.StartsWith(c)))
                {
                    return false;
                }

                var r02 = await DownloadStation.SynologyTasks.CreateAsync(server, magnet);
                await Auth.GetLogoutAsync(server, "DownloadStation");
                return r02;
            }
            catch (Exception)
            {
                var r02 = await DownloadStation.SynologyTasks.CreateAsync(server, magnet);
                await Auth.GetLogoutAsync(server, "DownloadStation");
                return r02;
            }
        }
    }
}
