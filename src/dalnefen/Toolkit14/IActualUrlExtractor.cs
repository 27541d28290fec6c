using System.Threading.Tasks;

namespace dalnefen.Toolkit14
{
    /// <summary>
    /// Takes no page URL argument; each implementation must already hold its source page.
    /// </summary>
    public interface IActualUrlExtractor
    {
        /// <summary>
        /// Extract Video's URL from its page URL. 
        /// </summary>
        /// <returns>Returns the download link</returns>
        Task<string> GetDownloadLinkAsync();
    }
}
