/*
 * A categorized object that can also reset its cached categories.
 */
using TaldaTor.Shared.Data;

namespace TaldaTor.Shared.Interfaces
{
    public interface ICategorized2<T> : ICategorized<T>
    {
     void ResetCategoryCache();
    }
}
