/*
 * Describes one file entry: name, index, priority text, long sizes and a wanted flag.
 */
namespace syno
{
    public class File
    {
        public string filename { get; set; }

        public int index { get; set; }

        public string priority { get; set; }

        public long size { get; set; }

        public long size_downloaded { get; set; }

        public bool wanted { get; set; }
    }
}
