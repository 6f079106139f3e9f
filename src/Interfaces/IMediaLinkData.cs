using System;

namespace TaldaTor.Shared.Interfaces
{
  public interface IMediaLinkData
  {
    Type OwnerType { get; }

    int OwnerID { get; }

    /// <summary>
    /// Nullable here, unlike the plain int FactId of MediaLinkData.
    /// </summary>
    int? FactID { get; }

    /// <remarks>It is NULL if <see cref="OwnerType" /> is not <see cref="Person" />.</remarks>
    string Title { get; }

    /// <remarks>It is NULL if <see cref="OwnerType" /> is not <see cref="Person" />.</remarks>
    Sex? Sex { get; }
  }
}
