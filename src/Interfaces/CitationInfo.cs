/*
 * Citation option bits; for example, 9 combines IncludeCitationTextInFootnote (1) and
 * IncludeWebLinkInFootnote (8).
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
  [Flags]
  public enum CitationInfo
  {
    None = 0,

    IncludeCitationTextInFootnote = 1,

    AutoGenerateFootnote = 2,

    AutoGenerateAbbreviation = 4,

    IncludeWebLinkInFootnote = 8
  }
}
