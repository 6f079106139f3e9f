namespace TaldaTor.Shared.Data
{
  public enum QuadColors
  {
    /// <summary>A person without quad color is out of quad color group.</summary>
    Undefined,

    /// <summary>
    /// Values 1 to 4 are explicit. Undefined stays 0, the value of an unset field.
    /// </summary>
    QuadColor1 = 1,

    QuadColor2 = 2,

    QuadColor3 = 3,

    QuadColor4 = 4
  }
}
