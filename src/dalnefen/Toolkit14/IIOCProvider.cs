namespace dalnefen.Toolkit14
{
    public interface IIOCProvider
    {
        IIoCContainer Container { get; }
    }
}
