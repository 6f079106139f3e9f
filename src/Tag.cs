/*
 * Plain settable data for a tag: its identifier, name, a system flag, an optional color stored as
 * an integer, and an emphasis flag.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public class Tag : TaldaTor.Shared.Interfaces.ITag
  {
    #region ITag Members

    public TagID ID
    {
      get;
      set;
    }

    public string Name
    {
      get;
      set;
    }

    public bool IsSystem
    {
      get;
      set;
    }

    public int? Color
    {
      get;
      set;
    }

    public bool Emphasize
    {
      get;
      set;
    }

    #endregion
  }
}
