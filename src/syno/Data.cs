/*
 * Groups a Task array with integer offset and total counters; no logic.
 */
namespace syno
{
    public class Data
    {
        public int offset { get; set; }

        public Task[] tasks { get; set; }

        public int total { get; set; }
    }
}
