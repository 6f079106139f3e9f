using TaldaTor.FBC;



namespace TaldaTor.Shared.FBC
{
    public static class FBCFactTypeLabel
    {
        /// <summary>
        /// Values without an explicit label fall back to the enum member's name.
        /// </summary>
        public static string GetLabel(FBCFactTypes type)
        {
            switch (type)
            {
                case FBCFactTypes.TitlePage:
                    return "Title page";
                case FBCFactTypes.Colophon:
                    return "Colophon";
                case FBCFactTypes.Dedication:
                    return "Dedication";
                case FBCFactTypes.Foreword:
                    return "Foreword";
                case FBCFactTypes.Introduction:
                    return "Introduction";
                default:
                    return type.ToString();
            }
        }
    }
}
