/*
 * Deletes an item of type T and returns a TData from the call.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IRecycler<T, TData>
	{
		TData Delete(T item);
	}
}
