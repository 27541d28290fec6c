/*
 * Declares an asynchronous initialization step and a string lookup by imdbId that takes poster and
 * tagline flags.
 */
using System.Threading.Tasks;

namespace dalnefen.Toolkit14
{
    public interface IImageTagLineService
    {
        string GetString(string imdbId, bool poster, bool tagline = false);
        Task InitAsync();
    }

}
