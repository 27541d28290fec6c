using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;

namespace dalnefen.Toolkit14
{
    public static class Initializer
    {
        /// <summary>
        /// The factory of the URL probes; a caller may set another.
        /// </summary>
        public static IHttpClientFactory HttpClientFactory { get; set; } =
            new ServiceCollection().AddHttpClient().BuildServiceProvider().GetRequiredService<IHttpClientFactory>();
    }
}
