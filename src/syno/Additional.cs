/*
 * Holds one Detail and an array of File records; no logic.
 */
namespace syno
{
    public class Additional
    {
        public Detail detail { get; set; }

        public File[] file { get; set; }
    }
}
