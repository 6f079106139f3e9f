using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared.Data
{
    public static class ColorCodingColors
    {
        /// <summary>
        /// The reverse maps require each color value to be unique. A duplicate would silently keep
        /// the last key.
        /// </summary>
        private static readonly Dictionary<SingleColors, Color> _singleColors;
        private static readonly Dictionary<Color, SingleColors> _singleColorsReversed;

        private static readonly Dictionary<QuadColors, QuadColor> _quadColors;
        private static readonly Dictionary<QuadColor, QuadColors> _quadColorsReversed;

        static ColorCodingColors()
        {
            _singleColors = new Dictionary<SingleColors, Color>
            {
                {SingleColors.Red, Color.FromArgb(231, 52, 52)},
                {SingleColors.Orange, Color.FromArgb(255, 152, 40)},
                {SingleColors.Yellow, Color.FromArgb(249, 220, 53)},
                {SingleColors.Green, Color.FromArgb(56, 190, 60)},
                {SingleColors.Blue, Color.FromArgb(66, 124, 197)},
                {SingleColors.LightBlue, Color.FromArgb(88, 183, 230)},
                {SingleColors.Violet, Color.FromArgb(160, 68, 219)},
                {SingleColors.Pink, Color.FromArgb(255, 76, 182)}
            };

            _singleColorsReversed = new Dictionary<Color, SingleColors>();
            foreach (var kvp in _singleColors)
            {
                // The lookup uses Color equality, which also compares name state, so a color built
                // from the same ARGB may not match an entry.
                _singleColorsReversed[kvp.Value] = kvp.Key;
            }

            // Each quad is built from the single palette, so changing a single color changes the
            // quads that use it.
            _quadColors = new Dictionary<QuadColors, QuadColor>
            {
                {
                    QuadColors.QuadColor1,
                    new QuadColor(
                        _singleColors[SingleColors.Blue],
                        _singleColors[SingleColors.Green],
                        _singleColors[SingleColors.Red],
                        _singleColors[SingleColors.Yellow])
                },
                {
                    QuadColors.QuadColor2,
                    new QuadColor(
                        _singleColors[SingleColors.Pink],
                        _singleColors[SingleColors.Violet],
                        _singleColors[SingleColors.LightBlue],
                        _singleColors[SingleColors.Orange]
                    )
                },
                {
                    QuadColors.QuadColor3,
                    new QuadColor(
                        _singleColors[SingleColors.Red],
                        _singleColors[SingleColors.Orange],
                        _singleColors[SingleColors.Yellow],
                        _singleColors[SingleColors.Green]
                    )
                },
                {
                    QuadColors.QuadColor4,
                    new QuadColor(
                        _singleColors[SingleColors.LightBlue],
                        _singleColors[SingleColors.Blue],
                        _singleColors[SingleColors.Violet],
                        _singleColors[SingleColors.Pink]
                    )
                }
            };

            _quadColorsReversed = new Dictionary<QuadColor, QuadColors>();
            foreach (var kvp in _quadColors)
            {
                // Quad keys use QuadColor's Equals and GetHashCode, which fall back to the default
                // struct comparison rather than the == operator.
                _quadColorsReversed[kvp.Value] = kvp.Key;
            }
        }

        public static Color GetSingleColorValue(SingleColors c)
        {
            Color? color = GetSingleColorNullableValue(c);
            // Undefined and any other member that has no palette entry land here.
            if (!color.HasValue)
                throw new System.ArgumentOutOfRangeException();

            return color.Value;
        }

        public static Color? GetSingleColorNullableValue(SingleColors c)
        {
            if (!_singleColors.ContainsKey(c))
                return null;

            return _singleColors[c];
        }

        /// <summary>
        /// A null color, or one outside the palette, maps to Undefined instead of throwing.
        /// </summary>
        public static SingleColors GetSingleColor(Color? nc)
        {
            if (!nc.HasValue)
                return SingleColors.Undefined;

            var c = nc.Value;

            if (!_singleColorsReversed.ContainsKey(c))
                return SingleColors.Undefined;

            return _singleColorsReversed[c];
        }

        public static QuadColor? GetQuadColorValue(QuadColors c)
        {
            if (!_quadColors.ContainsKey(c))
                return null;

            return _quadColors[c];
        }

        /// <summary>
        /// A null quad, or a combination outside the palette, maps to Undefined.
        /// </summary>
        public static QuadColors GetQuadColorValue(QuadColor? qc)
        {
            if (qc == null)
                return QuadColors.Undefined;

            if (!_quadColorsReversed.ContainsKey(qc.Value))
                return QuadColors.Undefined;

            return _quadColorsReversed[qc.Value];
        }
    }
}
