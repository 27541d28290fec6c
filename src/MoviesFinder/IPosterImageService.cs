/*
 * Declares poster lookups that return a string or stream for a URL, optionally given a memory
 * stream, or a string for an imdbId.
 */
using System.IO;
using dalnefen.Toolkit14;

namespace MoviesFinder
{
    public interface IPosterImageService
    {
        string GetOrSetStreamStringFromFS(string url, MemoryStream stream = null);
        string GetStringFromLiteDB(string imdbId, bool poster, bool tagline = false);
        Stream GetOrSetStreamFromFS(string url, MemoryStream stream = null);
    }
}
