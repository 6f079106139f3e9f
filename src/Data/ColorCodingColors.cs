/*
 * Maps a fixed palette of eight colors to their RGB values and four four-color sets built from
 * them, and maps both back again. The forward tables are filled by field initializers. The static
 * constructor then inverts them into the reverse tables. Lookups return null or Undefined when
 * there is no match, except GetSingleColorValue, which throws.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Represents accessible colors used by Color Coding Extension
    /// </summary>
    public static class ColorCodingColors
    {
        /// <summary>
        /// Forward table of the eight palette colors; FromArgb with three channels gives each one
        /// an alpha of 255.
        /// </summary>
        private static readonly Dictionary<SingleColors, Color> _singleColors = new Dictionary<SingleColors, Color>
        {
            { SingleColors.Red, Color.FromArgb(231, 52, 52) },
            { SingleColors.Orange, Color.FromArgb(255, 152, 40) },
            { SingleColors.Yellow, Color.FromArgb(249, 220, 53) },
            { SingleColors.Green, Color.FromArgb(56, 190, 60) },
            { SingleColors.Blue, Color.FromArgb(66, 124, 197) },
            { SingleColors.LightBlue, Color.FromArgb(88, 183, 230) },
            { SingleColors.Violet, Color.FromArgb(160, 68, 219) },
            { SingleColors.Pink, Color.FromArgb(255, 76, 182) }
        };

        /// <summary>
        /// Inverse of _singleColors, filled in the static constructor; a lookup only succeeds with
        /// a Color equal to one stored here.
        /// </summary>
        private static readonly Dictionary<Color, SingleColors> _singleColorsReversed;

        /// <summary>
        /// Its initializer reads _singleColors, so that field must stay declared above this one,
        /// because static field initializers run in text order.
        /// </summary>
        private static readonly Dictionary<QuadColors, QuadColor> _quadColors = new Dictionary<QuadColors, QuadColor>
        {
            {
                QuadColors.QuadColor1, new QuadColor
                (
                    _singleColors[SingleColors.Blue],
                    _singleColors[SingleColors.Green],
                    _singleColors[SingleColors.Red],
                    _singleColors[SingleColors.Yellow]
                )
            },
            {
                QuadColors.QuadColor2, new QuadColor
                (
                    _singleColors[SingleColors.Pink],
                    _singleColors[SingleColors.Violet],
                    _singleColors[SingleColors.LightBlue],
                    _singleColors[SingleColors.Orange]
                )
            },
            {
                QuadColors.QuadColor3, new QuadColor
                (
                    _singleColors[SingleColors.Red],
                    _singleColors[SingleColors.Orange],
                    _singleColors[SingleColors.Yellow],
                    _singleColors[SingleColors.Green]
                )
            },
            {
                QuadColors.QuadColor4, new QuadColor
                (
                    _singleColors[SingleColors.LightBlue],
                    _singleColors[SingleColors.Blue],
                    _singleColors[SingleColors.Violet],
                    _singleColors[SingleColors.Pink]
                )
            }
        };
        private static readonly Dictionary<QuadColor, QuadColors> _quadColorsReversed;

        static ColorCodingColors()
        {
            _singleColorsReversed = new Dictionary<Color, SingleColors>();
            foreach (var singleColor in _singleColors)
            {
                // Indexer assignment rather than Add means a repeated color would overwrite an
                // earlier entry instead of throwing; the eight colors here all differ.
                _singleColorsReversed[singleColor.Value] = singleColor.Key;
            }

            _quadColorsReversed = new Dictionary<QuadColor, QuadColors>();
            foreach (var quadColor in _quadColors)
            {
                _quadColorsReversed[quadColor.Value] = quadColor.Key;
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for any value without an entry, for example
        /// SingleColors.Undefined.
        /// </summary>
        public static Color GetSingleColorValue(SingleColors c)
        {
            var nullableResult = GetSingleColorNullableValue(c);
            if (!nullableResult.HasValue)
                throw new System.ArgumentOutOfRangeException();

            return nullableResult.Value;
        }

        public static Color? GetSingleColorNullableValue(SingleColors c)
        {
            if (_singleColors.ContainsKey(c) == false)
                return null;
            return _singleColors[c];
        }

        /// <summary>
        /// Example: FromArgb(231, 52, 52) gives Red, while null or a color outside the palette
        /// gives Undefined. Color equality also compares the name and known-color state, so a named
        /// color with the same channels is not found.
        /// </summary>
        public static SingleColors GetSingleColor(Color? nc)
        {
            if (!nc.HasValue) return SingleColors.Undefined;
            Color c = nc.Value;
            if (_singleColorsReversed.ContainsKey(c) == false)
                return SingleColors.Undefined;
            return _singleColorsReversed[c];
        }

        public static QuadColor? GetQuadColorValue(QuadColors c)
        {
            if (_quadColors.ContainsKey(c) == false)
                return null;

            return _quadColors[c];
        }

        /// <summary>
        /// Reverse of the overload above; null or an unknown set gives Undefined.
        /// </summary>
        public static QuadColors GetQuadColorValue(QuadColor? qc)
        {
            if (!qc.HasValue) return QuadColors.Undefined;
            if (_quadColorsReversed.ContainsKey(qc.Value) == false)
                return QuadColors.Undefined;
            return _quadColorsReversed[qc.Value];
        }
    }
}
