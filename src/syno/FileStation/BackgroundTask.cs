/*
 * Holds only a private static path string and an empty constructor, with no other behavior.
 */
using System;

namespace syno.FileStation
{
    public class BackgroundTask
    {
        /// <summary>
        /// String: API path
        /// </summary>
        private static string BasePath { get; } = "/webapi/***.cgi";

        public BackgroundTask()
        {

        }
    }
}
