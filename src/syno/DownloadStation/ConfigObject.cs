/*
 * Every field can hold null, so an unset value stays distinct from zero, false or an empty string;
 * the class carries no logic.
 */
namespace syno.DownloadStation
{
    /// <summary>
    /// 
    /// https://global.download.synology.com/download/Document/DeveloperGuide/Synology_Download_Station_Web_API.pdf
    /// </summary>
    public class ConfigObject
    {
        /// <summary>
        /// Per-protocol download and upload limits as nullable integers; no range is checked here.
        /// </summary>
        public int? bt_max_download { get; set; }

        public int? bt_max_upload { get; set; }

        public int? emule_max_download { get; set; }

        public int? emule_max_upload { get; set; }

        public int? nzb_max_download { get; set; }

        public int? http_max_download { get; set; }

        public int? ftp_max_download { get; set; }

        public bool? emule_enabled { get; set; }

        public bool? unzip_service_enabled { get; set; }

        public string default_destination { get; set; }

        public string emule_default_destination { get; set; }
    }
}
