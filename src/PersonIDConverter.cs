/*
 * Lets type descriptors turn a numeric string into a PersonID by parsing it as an int and casting
 * it; all other conversions defer to Int32Converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  class PersonIDConverter : Int32Converter
  {

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      int pid;
      // "7" becomes (PersonID)7, while text such as "x" or a target other than PersonID goes to
      // the base call.
      if (destinationType == typeof(PersonID)
        && value is string
        && int.TryParse(value as string, out pid)
        )
      {
        return (PersonID)pid;
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }


    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      return base.ConvertFrom(context, culture, value);
    }

  }
}
