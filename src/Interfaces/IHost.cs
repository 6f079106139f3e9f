/*
 * Attaches or detaches an item of type T, returning a T from each call.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IHost<T>
	{
		T Attach(T item);
		T Detach(T item);
	}
}
