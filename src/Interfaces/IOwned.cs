/*
 * Exposes the owner of an object, typed only as object.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IOwned
	{
		object Owner {get;}
	}
}
