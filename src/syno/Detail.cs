namespace syno
{
    public class Detail
    {
        public string uri { get; set; }
    }
}
