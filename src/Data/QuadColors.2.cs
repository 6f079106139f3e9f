namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Undefined is 0 so a default value means that no quad color has been assigned.
    /// </summary>
    public enum QuadColors
    {
        Undefined = 0,
        QuadColor1 = 1,
        QuadColor2 = 2,
        QuadColor3 = 3,
        QuadColor4 = 4,
    }
}
