namespace TaldaTor.Shared.Contacts
{
  /// <summary>Enumerated type of all supported address books.</summary>
  /// <remarks>This enumeration should match the appropriate enumeration in TaldaTor and provide cross reference</remarks>
  public enum ContactProvider
  {
    /// <summary>Not implemented.</summary>
    T,

    /// <summary>Unassigned. It is better to remove all U from code and use <see cref="WC" /> as a default value.</summary>
    U,

    AC,

    AAB,

    GC,

    WC,

    OC,

    WP,

    OCW,

    /// <summary>
    /// MaxValue shares OCW's value, 8. Move it whenever a provider is appended.
    /// </summary>
    MaxValue = OCW
  }
}
