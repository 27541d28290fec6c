namespace dalnefen.Toolkit14
{
    /// <summary>
    /// The container that the library's caller hands in through DelegateIOCProvider.
    /// </summary>
    public interface IIoCContainer
    {
    }
}
