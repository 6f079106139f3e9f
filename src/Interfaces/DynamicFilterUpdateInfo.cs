using TaldaTor.Shared;

using System.Drawing;

namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// A struct that holds info for updating a dynamic filter.
    /// </summary>
    public struct DynamicFilterUpdateInfo
    {
        public int FilterID { get; set; }
        /// <summary>
        /// A null value means the color is not set.
        /// </summary>
        public Color? Color { get; set; }
    }
}
