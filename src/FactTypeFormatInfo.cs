/*
 * Formats fact types and fact type IDs as labels. "G" gives the full label, "S" the short label
 * and "A" the abbreviated label, and other codes go to the base class. IFactType values use their
 * own label properties, while bare FactTypeID values get their labels from
 * FactTypeData.GetDefault. GetCacheKey keys built-in IDs by their string form.
 */
using System;
using TaldaTor;
using TaldaTor.Shared.Interfaces;
using TaldaTor.Shared; 

namespace TaldaTor.Shared {
    public class FactTypeFormatInfo : FormatInfo {
        public const string Short = "S";
        public const string Abbrev = "A";

        public static readonly FactTypeFormatInfo Default = new FactTypeFormatInfo();
        protected override string GetCacheKey(object obj) {
            FactTypeID id = (FactTypeID)0;
            if (obj is IFactType) id = (obj as IFactType).ID;
            // Only valid IDs below UserDefined get an ID-based key. Objects that are not an
            // IFactType are tested with the zero ID. Anything that fails the test falls back to
            // the base key.
            if (id.IsValid && (int)id < FactTypeID.UserDefined) return id.ToString();
            return base.GetCacheKey(obj);
        }
        protected override string InnerFormat(string format, object obj, IFormatProvider formatProvider) {
            if (obj is IFactType) return FormatFactType(format, (IFactType)obj, formatProvider);
            if (obj is FactTypeID) return FormatFactTypeID(format, (FactTypeID)obj, formatProvider);
            return base.InnerFormat(format, obj, formatProvider);
        }

        private string FormatFactType(string format, IFactType arg, IFormatProvider formatProvider) {
            IFactType val = arg;
            switch (format) {
                case "G":
                    return val.Label;
                case Short:
                    return val.ShortLabel;
                case Abbrev:
                    return val.AbbreviatedLabel;
                default:
                    return base.InnerFormat(format, arg, formatProvider);
            }
        }
        private string FormatFactTypeID(string format, FactTypeID arg, IFormatProvider formatProvider) {
            switch (format) {
                case "G":
                    // Labels come from the default FactTypeData for the ID, not from an IFactType
                    // instance.
                    return FactTypeData.GetDefault(arg).Label;
                case Short:
                    return FactTypeData.GetDefault(arg).ShortLabel;
                case Abbrev:
                    return FactTypeData.GetDefault(arg).AbbreviatedLabel;
                default:
                    return base.InnerFormat(format, arg, formatProvider);
            }
        }
    }
}
