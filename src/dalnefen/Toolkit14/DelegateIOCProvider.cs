/*
 * Supplies a container by invoking delegates, the shared static one first, then the instance one.
 */
using System;
namespace dalnefen.Toolkit14
{
    public class DelegateIOCProvider : IIOCProvider
    {
        public static Func<IIoCContainer> Func;
        private readonly Func<IIoCContainer> func;
        public DelegateIOCProvider()
        {
        }
        public DelegateIOCProvider(Func<IIoCContainer> func)
        {
            this.func = func;
        }
        public IIoCContainer Container
        {
            get
            {
                var c = Func?.Invoke();
                // If both delegates are absent or return null, Container returns null.
                if (c == null)
                    c = func?.Invoke();
                return c;
            }
        }
    }
}
