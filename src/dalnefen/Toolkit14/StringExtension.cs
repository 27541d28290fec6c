using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;


namespace dalnefen.Toolkit14
{

public static class StringExtension
{
    public static async Task<long> TestUrlSizeAsync(this string uri)
    {
        try
        {
            if (string.IsNullOrEmpty(uri)) return 0L;

            Uri src = new(uri);
            if (!string.IsNullOrEmpty(src.UserInfo))
            {
                using var http = new HttpClient(new HttpClientHandler() { Credentials = new NetworkCredential(src.UserInfo.Split(UserInfoSeparator).FirstOrDefault(), src.UserInfo.Split(UserInfoSeparator).LastOrDefault()) });
                using HttpResponseMessage response = await http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
                long size = response.Content.Headers.ContentLength ?? 0L;
                if (response.IsSuccessStatusCode && size > 0L) return size;
            }
            else
            {
                using HttpResponseMessage response = await Initializer.HttpClientFactory.CreateClient().GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
                long size = response.Content.Headers.ContentLength ?? 0L;
                if (response.IsSuccessStatusCode && size > 0L) return size;
            }
        }
        catch (Exception) { }
        return 0L;
    }
    private static char[] UserInfoSeparator = { ':' };

    public static async Task<bool> TestUrlAsync(string uri, long size)
    {
        try
        {
            if (string.IsNullOrEmpty(uri)) return false;
            Uri src = new(uri);
            using HttpResponseMessage response = await Initializer.HttpClientFactory.CreateClient().GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
            long length = response.Content.Headers.ContentLength ?? 0L;
            return response.IsSuccessStatusCode && length == size;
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
