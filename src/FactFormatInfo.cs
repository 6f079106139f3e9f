/*
 * Turns IFact values into text. InnerFormat sends facts to FormatFact, which builds the composite
 * codes (G, DPT, DP, DT, PT) itself by joining date, place and text. FormatFact passes every other
 * format string to the base class and then strips a dangling preposition and stray separators from
 * the result. GetCustomFormatter supplies a MyCustomFormatter bound to the fact and to this
 * instance, and its ReplaceTerm maps short term codes to the fact's text, date, place or type
 * labels. Both paths render dates and places with the DateFormat, PlaceFormat and formatter
 * objects held on this instance.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using TaldaTor;
using TaldaTor.Shared.Interfaces;
using TaldaTor.Shared; 
using TaldaTor.Shared.Properties;

namespace TaldaTor.Shared {
    public class FactFormatInfo : FormatInfo {
        /// <summary>
        /// Shared instance from FormatInfo.GetDefault for IFact. The reference is readonly but its
        /// properties are settable, so changing DateFormat or the formatters on Default affects
        /// every caller that uses it.
        /// </summary>
        public static readonly FactFormatInfo Default = FormatInfo.GetDefault<IFact, FactFormatInfo>();

        /// <summary>
        /// The format string is passed together with the matching formatter (_dateFormatter or
        /// _placeFormatter) to the date's or place's ToString(format, provider). All four fields
        /// are null until set.
        /// </summary>
        private string _dateFormat = null;
        private string _placeFormat = null;
        private DateFormatInfo _dateFormatter = null;
        private PlaceFormatInfo _placeFormatter = null;

        /// <summary>
        /// Composite format codes that FormatFact handles directly. "G" behaves the same as
        /// DatePlaceText.
        /// </summary>
        public const string DatePlaceText = "DPT";
        public const string DatePlace = "DP";
        public const string DateText = "DT";
        public const string PlaceText = "PT";
        /// <summary>
        /// Term codes for MyCustomFormatter.ReplaceTerm. The switch compares case-sensitively, so
        /// "lf", "LF", "Lf" and "fl" each choose a different casing of the full label.
        /// </summary>
        public const string Text = "t";
        public const string Date = "d";
        public const string Place = "p";
        public const string PlaceShortName = "psn";
        public const string FullLabelLower = "lf";
        public const string ShortLabel = "ls";
        public const string AbbreviatedLabel = "la";
        public const string FullLabelAllCaps = "LF";
        public const string ShortLabelAllCaps = "LS";
        public const string AbbreviatedLabelAllCaps = "LA";
        public const string FullLabel = "fl";
        public const string FullLabelInitialCap = "Lf";
        public const string ShortLabelInitialCap = "Ls";
        public const string AbbreviatedLabelInitialCap = "La";

        public string DateFormat {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }
        public string PlaceFormat {
            get { return _placeFormat; }
            set { _placeFormat = value; }
        }
        public DateFormatInfo DateFormatter {
            get { return _dateFormatter; }
            set { _dateFormatter = value; }
        }
        public PlaceFormatInfo PlaceFormatter {
            get { return _placeFormatter; }
            set { _placeFormatter = value; }
        }

        protected override string GetCacheKey(object obj) {
            // Facts always get a null key instead of the base class's key. Other objects use the
            // base key.
            if (obj is IFact) return null;
            return base.GetCacheKey(obj);
        }

        protected override string InnerFormat(string format, object obj, IFormatProvider formatProvider) {
            if (obj is IFact) return FormatFact(format, (IFact)obj, formatProvider);
            return base.InnerFormat(format, obj, formatProvider);
        }

        /// <summary>
        /// The composite codes are built here and returned without Trim. Only the default branch is
        /// cleaned.
        /// </summary>
        private string FormatFact(string format, IFact arg, IFormatProvider formatProvider) {
            IFact val = arg;
            string result = string.Empty;
            switch (format) {
                case "G":
                case DatePlaceText:
                    // When both date and place are present, the GeneralEventFormat resource is
                    // formatted with this instance as provider and the fact as argument, so its
                    // placeholders come back through this formatter. When only one is present,
                    // that one is rendered alone.
                    if (val.Date != null && val.Place != null) result = string.Format(this, Resources.GeneralEventFormat, arg);
                    else if (val.Date != null) result = val.Date.ToString(_dateFormat, _dateFormatter);
                    else if (val.Place != null) result = val.Place.ToString(_placeFormat, _placeFormatter);
                    // Text is added after "; " only when something comes before it. For example,
                    // date "1900" with text "x" gives "1900; x", and text alone gives "x".
                    if (!string.IsNullOrEmpty(val.Text)) {
                        if (result != string.Empty) result += "; ";
                        result += val.Text;
                    }
                    break;
                // Same as G, but without the text.
                case DatePlace:
                    if (val.Date != null && val.Place != null) result = string.Format(this, Resources.GeneralEventFormat, arg);
                    else if (val.Date != null) result = val.Date.ToString(_dateFormat, _dateFormatter);
                    else if (val.Place != null) result = val.Place.ToString(_placeFormat, _placeFormatter);
                    break;
                case DateText:
                    if (val.Date != null) result = val.Date.ToString(_dateFormat, _dateFormatter);
                    if (!string.IsNullOrEmpty(val.Text)) {
                        if (result != string.Empty) result += "; ";
                        result += val.Text;
                    }
                    break;
                case PlaceText:
                    // The place is rendered with its parameterless ToString here, not with
                    // PlaceFormat or PlaceFormatter.
                    if (val.Place != null) result = val.Place.ToString();
                    if (!string.IsNullOrEmpty(val.Text)) {
                        if (result != string.Empty) result += "; ";
                        result += val.Text;
                    }
                    break;
                default:
                    // Any other format string goes to the base class, and the result then passes
                    // through Trim.
                    result = base.InnerFormat(format, arg, formatProvider);
                    result = Trim(result);
                    break;
            }
            return result;
        }

        protected override CustomFormatter GetCustomFormatter(object arg) {
            // The cast throws InvalidCastException if arg is not an IFact.
            return new MyCustomFormatter((IFact)arg, this);
        }

        /// <summary>
        /// Removes the FactPreposition resource text when it starts the string (followed by
        /// whitespace and an optional ';') or ends it (preceded by whitespace, with an optional
        /// ';'). It then collapses whitespace and trims spaces and semicolons from both ends. This
        /// way a template whose place part came out empty does not end in a bare preposition.
        /// </summary>
        private string Trim(string s) {
            // Clean up leading or trailing prepositions and punctuation
            foreach (Regex filter in s_cleanup) {
                s = filter.Replace(s, string.Empty);
            }
            s = CollapseWhitespace(s);
            return s.Trim(s_trim);
        }


        /// <summary>
        /// Replaces terms for a single fact. It reads the outer instance's private date and place
        /// fields directly, so it always uses that instance's current settings.
        /// </summary>
        protected class MyCustomFormatter : CustomFormatter {
            protected IFact _fact;
            protected FactFormatInfo _outer;

            public MyCustomFormatter(IFact fact, FactFormatInfo outer) {
                _fact = fact;
                _outer = outer;
            }

            public override string ReplaceTerm(string term) {
                switch (term) {
                    case Text:
                        // A null text, date or place becomes the empty string, never null.
                        if (_fact.Text != null) return _fact.Text;
                        return string.Empty;
                    case Date:
                        if (_fact.Date != null) return _fact.Date.ToString(_outer._dateFormat, _outer._dateFormatter);
                        return string.Empty;
                    case Place:
                        if (_fact.Place != null) return _fact.Place.ToString(_outer.PlaceFormat, _outer._placeFormatter);
                        return string.Empty;
                    case PlaceShortName:
                        if (_fact.Place != null) return _fact.Place.DisplayName;
                        return string.Empty;

                    case FullLabelLower:
                        // The lowercase terms call ToLower on the label directly. "fl" returns the
                        // label unchanged.
                        return _fact.Type.Label.ToLower();

                    case ShortLabel:
                        return _fact.Type.ShortLabel.ToLower();

                    case AbbreviatedLabel:
                        return _fact.Type.AbbreviatedLabel.ToLower();

                    case FullLabel:
                        return _fact.Type.Label;

                    case FullLabelAllCaps:
                        // The all-caps and initial-cap terms return a null or empty label
                        // unchanged, so null stays null.
                        if (!string.IsNullOrEmpty(_fact.Type.Label)) return _fact.Type.Label.ToUpper();
                        return _fact.Type.Label;

                    case ShortLabelAllCaps:
                        if (!string.IsNullOrEmpty(_fact.Type.ShortLabel)) return _fact.Type.ShortLabel.ToUpper();
                        return _fact.Type.ShortLabel;

                    case AbbreviatedLabelAllCaps:
                        if (!string.IsNullOrEmpty(_fact.Type.AbbreviatedLabel)) return _fact.Type.AbbreviatedLabel.ToUpper();
                        return _fact.Type.AbbreviatedLabel;

                    case FullLabelInitialCap:
                        if (!string.IsNullOrEmpty(_fact.Type.Label)) return InitialCap(_fact.Type.Label);
                        return _fact.Type.Label;

                    case ShortLabelInitialCap:
                        if (!string.IsNullOrEmpty(_fact.Type.ShortLabel)) return InitialCap(_fact.Type.ShortLabel);
                        return _fact.Type.ShortLabel;

                    case AbbreviatedLabelInitialCap:
                        // The abbreviated label is lowercased before capitalizing, so "ABC DEF"
                        // becomes "Abc Def". The full and short forms keep their remaining
                        // letters, so "date of birth" becomes "Date Of Birth".
                        if (!string.IsNullOrEmpty(_fact.Type.AbbreviatedLabel)) return InitialCap(_fact.Type.AbbreviatedLabel.ToLower());
                        return _fact.Type.AbbreviatedLabel;

                    default:
                        return base.ReplaceTerm(term);
                }
            }

            /// <summary>
            /// Splits on single spaces and skips empty pieces, so runs of spaces shrink to one. It
            /// uppercases each word's first character and trims the trailing space.
            /// </summary>
            private string InitialCap(string s) {
                string result = "";
                foreach (string word in s.Split(' ')) {
                    if (!string.IsNullOrEmpty(word)) {
                        result += char.ToUpper(word[0]).ToString();
                        result += word.Substring(1, word.Length - 1) + " ";
                    }
                }
                return result.Trim();
            }
        }

        /// <summary>
        /// Built once when the type initialises, by joining the FactPreposition resource text into
        /// each pattern.
        /// </summary>
        static Regex[] s_cleanup = new Regex[] {
            new Regex("^\\s*" + Resources.FactPreposition + "\\s+;?", RegexOptions.Compiled), 
            new Regex("\\s+" + Resources.FactPreposition + "\\s*;?$", RegexOptions.Compiled), 
        };
        /// <summary>
        /// Characters that Trim strips from both ends after cleanup.
        /// </summary>
        private static char[] s_trim = new char[] { ' ', ';' };
    }
}
