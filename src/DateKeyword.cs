namespace TaldaTor.Shared
{
  /// <summary>Enumerates all key words of Ancestral dates</summary>
  /// <remarks>Don't change enumeration's order! It will break all date records in a database</remarks>
  public enum DateKeyword
  {
    /// <summary>Baptized in Christ.</summary>
    BIC,

    /// <summary>LDS temple ordinance work has been cancelled.</summary>
    Cancelled,

    /// <summary>LDS temple ordinance child sealed to parents work completed.</summary>
    Child,

    /// <summary>LDS temple ordinance work is cleared for submission.</summary>
    Cleared,

    /// <summary>LDS temple ordinance work is completed.</summary>
    Completed,

    /// <summary>Date Appropriate for Dead People.</summary>
    Dead,

    /// <summary>Date Appropriate for Deceased People.</summary>
    Deceased,

    /// <summary>[LDS] Other temple ordinance work has been completed et cetera.</summary>
    Done,

    /// <summary>LDS temple ordinance work has been canceled because the person was already deceased - DNS is short for “do not stand”.(DNC)</summary>
    DNS,

    /// <summary>LDS temple ordinance work has been canceled because then person is already deceased and it is too late to be baptized - DNS is short for 'do not stand'.</summary>
    DNS_CAN,

    /// <summary>Date Appropriate for a Child Younger than eight</summary>
    Infant,

    /// <summary>Person was never married.</summary>
    NeverMarried,

    /// <summary>Date Appropriate for After 1969</summary>
    Pre_1970,

    /// <summary>Date Appropriate for Dead Children Younger then two</summary>
    Stillborn,

    /// <summary>LDS temple ordinance work has been submitted.</summary>
    Submitted,

    /// <summary>LDS temple ordinance work is not cleared for submission.</summary>
    Uncleared,

    /// <summary>Date Appropriate for Children Younger than thirteen</summary>
    Young,

    /// <summary>Date Appropriate for Unknown or Less Accurate Dates</summary>
    Unknown,

    /// <summary>Date information is unknown or private information.</summary>
    Private,

    /// <summary>Person was not with any spouse at the time of the fact.</summary>
    NotMarried
  }
}
