using System;

namespace TaldaTor.Shared.Interfaces
{
  /// <summary>Enumerates fact members.</summary>
  [Flags]
  public enum FactMember
  {
    None = 0,

    Text = 1,

    /// <summary>Fact date.</summary>
    Date = 2,

    /// <summary>Fact place.</summary>
    Place = 4,

    /// <summary>Fact privacy.</summary>
    Privacy = 8,

    /// <summary>Fact type ID.</summary>
    Type = 16,

    /// <summary>
    /// All is 31, the sum 1+2+4+8+16 of every member. A new member must be added to it.
    /// </summary>
    All = 31
  }
}
