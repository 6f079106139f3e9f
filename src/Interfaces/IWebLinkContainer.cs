/*
 * Exposes the WebLinkManager holding an implementer's web links.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IWebLinkContainer
	{
		WebLinkManager WebLinks { get;}
	}
}
