using System;

namespace syno.FileStation
{
    /// <summary>
    /// https://global.download.synology.com/download/Document/DeveloperGuide/
    /// Synology_File_Station_API_Guide.pdf
    /// </summary>
    public class CreateFolder
    {
        /// <summary>
        /// String: API path
        /// </summary>
        private static string BasePath { get; } = "/webapi/***.cgi";

        /// <summary>
        /// Sets no state; the static BasePath is shared by every instance.
        /// </summary>
        public CreateFolder()
        {

        }
    }
}
