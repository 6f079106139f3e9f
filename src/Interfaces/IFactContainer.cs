/*
 * Exposes the FactManager through which an implementer's facts are reached.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IFactContainer
	{
		FactManager Facts { get;}
	}
}
