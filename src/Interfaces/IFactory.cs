/*
 * Builds a T from a TData payload through a single Create call.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IFactory<T, TData>
	{
		T Create(TData data);
	}
}
