/*
 * Describes a named tag with a system flag, optional int color and emphasis.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface ITag : IIdentifiable<TagID>
	{
		string Name { get;set;}
		bool IsSystem { get;}
		int? Color { get;set;}
		bool Emphasize { get;set;}

	}
}
