using System.Collections.Generic;
using MoviesFinder;
using Xunit;

public class EpisodeItemTests
{
    [Fact]
    public void ChangesAndRequestsReachTheirHandlers()
    {
        var item = new EpisodeItem { Number = 3, Name = "Pilot" };
        Assert.Equal("3. Pilot", item.NumberWithName);

        var changed = new List<string>();
        ((IEpisodeItem)item).PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        var file = new TheFile();
        item.BestFile = file;
        item.BestFile = file;
        item.CanPlay = true;
        item.CanPlay = true;
        item.BestFile = null;
        Assert.Equal(new[] { "BestFile", "CanPlay", "BestFile" }, changed);

        var seen = new List<(string, object, IEpisodeItem)>();
        item.PlayRequest += (s, e) => seen.Add(("play", e.Source, e.Item));
        item.DownloadRequest += (s, e) => seen.Add(("download", e.Source, e.Item));
        var control = new object();
        item.RaisePlayRequest(control);
        item.RaiseDownloadRequest(control);
        Assert.Equal(new[] { ("play", control, (IEpisodeItem)item), ("download", control, item) }, seen);
    }
}
