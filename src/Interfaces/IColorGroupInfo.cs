using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared.Interfaces
{
  public interface IColorGroupInfo
  {
    long PersonID { get; }

    /// <summary>Represents color of the primary group. Color of other may be different.</summary>
    Color Color { get; }

    /// <summary>
    /// A mutable List. Color covers only the primary group, so entries here may carry other
    /// colours.
    /// </summary>
    List<IPersonGroupInfo> PersonGroups { get; }
  }
} 
