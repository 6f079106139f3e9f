/*
 * Converts Sex values to and from their display text. The constructor builds a reverse table from
 * each standard value's text. ConvertTo produces that same text, so its output reads back through
 * the table. Text the table lacks goes to EnumConverter's own parsing.
 */
namespace TaldaTor.Shared
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using TaldaTor.Shared.Interfaces;

	/// <summary>
	/// Converts Sex values to their display text and back, like LocalizedRelationshipNatureConverter.
	/// </summary>
	public class LocalizedSexConverter : EnumConverter
	{
		private Dictionary<string, object> _lookup;

		/// <summary>
		/// Maps each value's display text back to its value.
		/// </summary>
		public LocalizedSexConverter() : base(typeof(Sex))
		{
			_lookup = new Dictionary<string, object>();
			// Each Sex value is keyed by its formatted text; Dictionary.Add throws if two values
			// share one text.
			foreach (Sex sex in this.GetStandardValues())
			{
				_lookup.Add(RelationshipFormatInfo.Format(sex), sex);
			}
		}

		#region Conversions

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				object enumValue = null;
				_lookup.TryGetValue((string)value, out enumValue);
				// An unmatched string leaves enumValue null, so EnumConverter tries to parse it
				// instead.
				return enumValue ?? base.ConvertFrom(context, culture, value);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value != null && destinationType == typeof(string))
			{
				return RelationshipFormatInfo.Format(value);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		#endregion
	}
}
