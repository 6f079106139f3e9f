/*
 * Describes a named web link with a URL string, identified by WebLinkID.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface IWebLink : IIdentifiable<WebLinkID>
	{
		string Name { get;set;}
		string URL { get;set;}
	}
}
