namespace syno
{
    public class AuthData
    {
        public string sid { get; set; }
    }
}
