namespace TaldaTor.Shared.FBC
{
    /// <summary>
    /// Explicit values pin each page kind to a fixed number.
    /// </summary>
    public enum FBCFactTypes
    {
        TitlePage = 0,
        Colophon = 1,
        Dedication = 2,
        Foreword = 3,
        Introduction = 4
    }
}
