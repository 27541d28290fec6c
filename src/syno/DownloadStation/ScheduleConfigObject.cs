/*
 * Two nullable flags, so each can stay null rather than default to false; no logic.
 */
namespace syno.DownloadStation
{
    /// <summary>
    /// https://global.download.synology.com/download/Document/DeveloperGuide/Synology_Download_Station_Web_API.pdf
    /// </summary>
    public class ScheduleConfigObject
    {
        public bool? enabled { get; set; }

        public bool? emule_enabled { get; set; }
    }
}
