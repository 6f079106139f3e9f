/*
 * Abstract web-link manager built on Manager2, keyed by WebLinkID, that passes its cache to the
 * base class.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class WebLinkManager : Manager2<WebLinkID, IWebLink, WebLinkData>
  {
    public WebLinkManager(MyCache<IWebLink> cache)
      : base(cache)
    {
    }
  }
}
