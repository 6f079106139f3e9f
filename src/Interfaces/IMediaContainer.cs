/*
 * Exposes the MediaManager holding an implementer's media items.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IMediaContainer
	{
		MediaManager    Media { get;}
	}
}
