using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using dalnefen.ScorpioPlayer.Core;
using syno.API;
using Xunit;

/// <summary>
/// Starts the DSM stand-in of stubs/ on a free port for the tests of its class.
/// </summary>
public class DsmStub : IDisposable
{
    readonly Process process;
    public readonly string Url;

    public DsmStub()
    {
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "dsm.py"))) dir = Path.GetDirectoryName(dir);
        var start = new ProcessStartInfo("python3") { RedirectStandardOutput = true };
        foreach (var arg in new[] { Path.Combine(dir, "stubs", "dsm.py"), "0", "admin", "secret" }) start.ArgumentList.Add(arg);
        process = Process.Start(start);
        Url = "http://127.0.0.1:" + process.StandardOutput.ReadLine();
    }

    public Init Server(string passwd = "secret") => new Init { url = Url, account = "admin", passwd = passwd };

    public void Dispose() => process.Kill();
}

public class SynologyServiceTests : IClassFixture<DsmStub>
{
    readonly DsmStub dsm;

    public SynologyServiceTests(DsmStub dsm) => this.dsm = dsm;

    [Fact]
    public async Task TestLogsInAndOut()
    {
        Assert.True(await SynologyService.TestAsync(dsm.Server()));
        var refused = await Assert.ThrowsAsync<ApiException>(() => SynologyService.TestAsync(dsm.Server("wrong")));
        Assert.Equal(400, refused.code);
    }

    [Fact]
    public async Task AddTaskAddsEachMagnetOnce()
    {
        var server = dsm.Server();
        Assert.True(await SynologyService.AddTaskAsync("magnet:?xt=urn:btih:aaa&dn=one", server));
        Assert.False(await SynologyService.AddTaskAsync("magnet:?xt=urn:btih:aaa&dn=one", server));
        Assert.True(await SynologyService.AddTaskAsync("magnet:?xt=urn:btih:bbb&dn=two", server));
    }

    [Fact]
    public async Task TasksNeedALiveSession()
    {
        var server = dsm.Server();
        Assert.False((await DownloadStation.SynologyTasks.ListAsync(server)).success);
        Assert.False(await DownloadStation.SynologyTasks.CreateAsync(server, "magnet:?xt=urn:btih:ccc"));
        await Auth.GetLoginAsync(server, "DownloadStation", "cookie");
        Assert.True((await DownloadStation.SynologyTasks.ListAsync(server)).success);
        await Auth.GetLogoutAsync(server, "DownloadStation");
        Assert.False((await DownloadStation.SynologyTasks.ListAsync(server)).success);
    }
}
