using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;


namespace dalnefen.Toolkit14
{

public static class ExtensionMethod1 
{
    public static async Task<long> TestUrlSizeAsync(this string uri)
    {
        try
        {
            if (string.IsNullOrEmpty(uri)) return 0L;

            Uri src = new(uri);
            if (!string.IsNullOrEmpty(src.UserInfo))
            {
                using var http = new HttpClient(new HttpClientHandler() { Credentials = new NetworkCredential(src.UserInfo.Split(CHAR1).FirstOrDefault(), src.UserInfo.Split(CHAR1).LastOrDefault()) });
                using HttpResponseMessage obj = await http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
                long size = obj.Content.Headers.ContentLength ?? 0L;
                if (obj.IsSuccessStatusCode && size > 0L) return size;
            }
            else
            {
                using HttpResponseMessage obj = await Initializer.HttpClientFactory.CreateClient().GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
                long size = obj.Content.Headers.ContentLength ?? 0L;
                if (obj.IsSuccessStatusCode && size > 0L) return size;
            }
        }
        catch (Exception) { }
        return 0L;
    }
    private static char[] CHAR1 = { ':' };

    public static async Task<bool> TestUrlAsync(string uri, long size)
    {
        try
        {
            if (string.IsNullOrEmpty(uri)) return false;
            Uri src = new(uri);
            using HttpResponseMessage obj = await Initializer.HttpClientFactory.CreateClient().GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
            long l = obj.Content.Headers.ContentLength ?? 0L;
            return obj.IsSuccessStatusCode && l == size;
        }
        catch (Exception) { }
        return false;
    }

    public static string SelectText(this string str, params string[] values)
    {
        foreach (string item in values) { if (item.IsNotEmptyItems()) return item; }
        return null;
    }
}

}
