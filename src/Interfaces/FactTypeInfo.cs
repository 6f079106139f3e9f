using System;

namespace TaldaTor.Shared.Interfaces
{
  /// <remarks>The fact type column flag information.</remarks>
  [Flags]
  public enum FactTypeInfo
  {
    None = 0,

    // Masks.
    All = 0x7fffffff,

    // Fields.
    /// <summary>The fact type has 'description' information enabled.</summary>
    HasText = 0x1,

    /// <summary>The fact type has 'date' information enabled.</summary>
    HasDate = 0x2,

    /// <summary>The fact type has 'place id' information enabled.</summary>
    HasPlace = 0x4,

    /// <summary>The fact type has 'status' information enabled - temple ordinances.</summary>
    HasStatus = 0x8,

    /// <summary>The fact type is LDS information.</summary>
    LDS = 0x10,

    /// <summary>The fact type is temple ordinance.</summary>
    LDSOrdinance = 0x20,

    // Object type masks.

    /// <summary>The fact is associated with person.</summary>
    Person = 0x100,

    /// <summary>The fact is associated with union.</summary>
    Union = 0x200,

    /// <summary>The fact is associated with place.</summary>
    Place = 0x400,

    // Other.
    /// <summary>The fact type has been added by the user.</summary>
    Custom = 0x8000,

    /// <summary>Only viewable by people with full access</summary>
    Private = 0x10000,

    // Object type masks.
    AllPerson = All & ~(Union | Place),
    /// <summary>
    /// Like AllPerson (0x7FFFF9FF), each mask clears the other two owner bits. AllUnion is
    /// 0x7FFFFAFF, without Person 0x100 and Place 0x400. AllPlace is 0x7FFFFCFF.
    /// </summary>
    AllUnion = All & ~(Person | Place),
    AllPlace = All & ~(Person | Union),

    // Combinations.
    PersonT = Person | HasText,
    /// <summary>
    /// PersonDP is 0x106 and PersonTDP is 0x107. The Union sets repeat this pattern with 0x200.
    /// </summary>
    PersonDP = Person | HasDate | HasPlace,
    PersonTDP = PersonT | HasDate | HasPlace,

    UnionT = Union | HasText,
    UnionDP = Union | HasDate | HasPlace,
    UnionTDP = UnionT | HasDate | HasPlace,

    PlaceT = Place | HasText,
    PlaceD = Place | HasDate,
    /// <summary>
    /// PlaceTD is 0x403. No place combination includes HasPlace.
    /// </summary>
    PlaceTD = PlaceT | HasDate
  }
}
