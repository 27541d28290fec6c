using System.Collections.Generic;
using System.Linq;

namespace dalnefen.Toolkit14
{
    public static class EnumerableExtension
    {
        public static bool IsNotEmptyItems<T>(this IEnumerable<T> items)
        {
            return items != null && items.Any();
        }
    }
}
