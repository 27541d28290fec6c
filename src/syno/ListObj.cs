/*
 * Wraps one Data payload with a boolean success flag; no logic.
 */
namespace syno
{
    public class ListObj
    {
        public Data data { get; set; }

        public bool success { get; set; }
    }
}
