namespace TaldaTor.Shared
{
  /// <summary>Desiribes  possible comparison operation.</summary>
  /// <remarks>Only <see cref="Equal" />, <see cref="Before" />, <see cref="After" />, <see cref="Contains" /> and <see cref="DoesNotContain" /> criterias are supported in the filter.</remarks>
  public enum FilterCriteria
  {
    /// <summary>The two operands must match.</summary>
    Equal,

    /// <summary>The two operands must not match.</summary>
    NotEqual,

    /// <summary>The left operand (date) must be before the right operand.</summary>
    Before,

    /// <summary>The left operand (date) must be after the right operand.</summary>
    After,

    /// <summary>The left operand (a string) must contain the right operand (a string) - ignore case</summary>
    Contains,

    /// <summary>The left operand (a string) must not contain the right operand (a string) - ignore case</summary>
    DoesNotContain,

    /// <summary>There should be no attribute</summary>
    Blank,

    /// <summary>There should be some attribute</summary>
    NotBlank,

    /// <summary>There should be some attribute</summary>
    Exists,

    /// <summary>There should be no attribute</summary>
    DoesNotExist,

    /// <summary>
    /// Values follow position from Equal = 0, so GreaterThan is 10 and LessThan is 11. Inserting a
    /// member shifts every later value.
    /// </summary>
    GreaterThan,

    LessThan
  }
}
