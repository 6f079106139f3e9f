/*
 * Formats IAge values as short age text. Under the "G" format an age is shown in years, months or
 * days. Any other format, or any argument that is not an IAge, is handed to the FormatInfo base.
 */
using TaldaTor.Shared.Interfaces;
using TaldaTor.Shared.Properties;
using System;

namespace TaldaTor.Shared
{
        
    public class AgeFormatInfo : FormatInfo
    {
        public static readonly AgeFormatInfo Default = new AgeFormatInfo();

        public AgeFormatInfo() : base ()
        { }

        public AgeFormatInfo(string defaultFormat) : base(defaultFormat)
        { }

        protected override string InnerFormat(string format, object arg, IFormatProvider formatProvider)
        {
            if(arg is IAge)
            {
                IAge age = (IAge)arg;
                if(format == "G")
                {
                    // Two or more years print only the year count. Otherwise years fold into
                    // months, so 1 year 3 months gives 15. With no years or months, days use the
                    // plural or the singular resource. Zero days yields an empty string.
                    if (age.Years >= 2)
                        return age.Years.ToString();
                    else if(age.Years > 0 || age.Months > 0)
                        return string.Format(Resources.AgeMonthsFormat, (age.Years * 12) + age.Months);
                    else if (age.Days > 1)
                        return string.Format(Resources.AgeDaysFormat, age.Days);
                    else if (age.Days == 1)
                        return string.Format(Resources.AgeDayFormat, age.Days);
                    else
                        return String.Empty;
                }
            }

            //hmm, couldnt format, so call the base
            return base.InnerFormat(format, arg, formatProvider);
        }

    }
}
