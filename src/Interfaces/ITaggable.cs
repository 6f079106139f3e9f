/*
 * Exposes the TagManager holding an implementer's tags.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface ITaggable
	{
		TagManager    Tags { get;}
	}
}
