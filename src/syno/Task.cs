namespace syno
{
    public class Task
    {
        public Additional additional { get; set; }
    }
}
