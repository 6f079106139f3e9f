namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Undefined is 0 so a default value means that no color has been assigned.
    /// </summary>
    public enum SingleColors
    {
        Undefined       = 0,
        Red             = 1,
        Orange          = 2,
        Yellow          = 3,
        Green           = 4,
        LightBlue       = 5,
        Blue            = 6,
        Violet          = 7,
        Pink            = 8,
    }
}
