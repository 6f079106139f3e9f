/*
 * Bits naming citation members; for example, Footnote | Url is 132.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
  [Flags]
  public enum CitationMember
  {
    None = 0,

    CitationText = 2,
    
    Footnote = 4,

    Abbreviation = 8,

    Location = 16,

    Info = 32,

    MasterSourceID = 64,

    Url = 128
  }
}
