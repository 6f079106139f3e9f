/*
 * Turns kinship values and role codes into localized text, and lets relationship nature and status
 * enums display and parse localized names. InnerFormat reduces a kinship to its role string and
 * hands it to a subclass's FormatKinship. Subclasses can look up terms through TryGetTerm, which
 * tries the exact resource name and then gender-neutral variants, each in the current UI culture
 * and then in an optional fallback culture.
 */
namespace TaldaTor.Shared
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Text;
	using TaldaTor.Shared.Interfaces;
	using TaldaTor.Shared.Properties;

	public abstract class KinshipFormatInfo : FormatInfo
	{
		#region Custom Formatting

		public const string ShortRelationshipNature = "SRN"; // extra format for kinship

		public static KinshipFormatInfo Default
		{
			get { return GetDefault<IKinship, RegexKinshipFormatInfo>(); }
		}

		private CultureInfo _fallbackCulture;

		public KinshipFormatInfo(CultureInfo fallbackCulture)
		{
			// The fallback is kept only if its LCID differs from the UI culture at construction,
			// so lookups never retry the same culture.
			if (fallbackCulture != null && !CultureInfo.CurrentUICulture.LCID.Equals(fallbackCulture.LCID))
			{
				_fallbackCulture = fallbackCulture;
			}
		}

		protected abstract string FormatKinship(string s, string format, IKinship k);

		protected override string InnerFormat(string format, object arg, IFormatProvider formatProvider)
		{
			// A null argument means unrelated; a kinship whose Ego and Other are the same
			// reference formats as the self term, or as empty text if that resource is missing.
			if (arg == null)
			{
				return Resources.KinshipUnrelated;
			}

			IKinship kinship = arg as IKinship;
			if (kinship != null)
			{
				if (kinship.Ego == kinship.Other)
				{
					return GetResourceString("Kinship_I") ?? string.Empty;
				}
				// kinship stays non-null here, so FormatKinship gets both the role and its
				// kinship; for a plain string argument kinship is null.
				arg = kinship.Role;
			}

			if (arg is string)
			{
				string role = (string)arg;
				return FormatKinship(role, format, kinship);
			}
			
			return base.InnerFormat(format, arg, formatProvider);
		}

		protected bool TryGetTerm(string term, out string value)
		{
			string t = term;
			value = this.GetResourceString("Kinship_" + term);
			if (value != null)
			{
				return true;
			}
			// Example for "FM": tries Kinship_FM, then Kinship_PM (all but the last letter
			// neutered), then Kinship_PP. A one-letter term is never neutered, so it is tried
			// three times unchanged.
			t = this.Ungenderize(term, term.Length - 1);
			value = this.GetResourceString("Kinship_" + t);
			if (value != null)
			{
				return true;
			}
			t = this.Ungenderize(term, term.Length);
			value = this.GetResourceString("Kinship_" + t);
			if (value != null)
			{
				return true;
			}
			value = null;
			return false;
		}

		protected string GetResourceString(string name)
		{
			// Tries the resource manager's current UI culture first, then the fallback culture if
			// one was kept.
			string value = Resources.ResourceManager.GetString(name);
			if (value == null && this._fallbackCulture != null)
			{
				value = Resources.ResourceManager.GetString(name, this._fallbackCulture);
			}
			return value;
		}

		protected string Ungenderize(string term, int numChars)
		{
			// Neuters gendered letters among the first numChars characters (F/M to P, D/S to C,
			// B/Z to G, H/W to E) and copies the rest unchanged.
			numChars = Math.Min(term.Length, numChars);
			if (term.Length <= 1)
			{
				return term;
			}
			StringBuilder buffer = new StringBuilder();
			for (int i = 0; i < numChars; i++)
			{
				switch (term[i])
				{
					case 'F':
					case 'M':
						buffer.Append('P');
						continue;
					case 'D':
					case 'S':
						buffer.Append('C');
						continue;
					case 'B':
					case 'Z':
						buffer.Append('G');
						continue;
					case 'H':
					case 'W':
						buffer.Append('E');
						continue;
				}
				buffer.Append(term[i]);
			}
			if (numChars < term.Length)
			{
				buffer.Append(term.Substring(numChars));
			}
			return buffer.ToString();
		}
		#endregion
	}

	public class LocalizedRelationshipNatureConverter : EnumConverter
	{
		private Dictionary<string, object> _lookup;

		public LocalizedRelationshipNatureConverter() : base(typeof(RelationshipNature))
		{
			// Maps each value's formatted text back to the value, so ConvertFrom parses the names
			// ConvertTo produces; two values with the same text would make Add throw.
			_lookup = new Dictionary<string, object>();
			foreach (RelationshipNature rn in this.GetStandardValues())
			{
				_lookup.Add(RelationshipFormatInfo.Format(rn), rn);
			}
		}

		private string GetValueText(CultureInfo culture, object value)
		{
			return RelationshipFormatInfo.Format(value);
		}

		private object GetValue(CultureInfo culture, string text)
		{
			object value = null;
			_lookup.TryGetValue(text, out value);
			return value;
		}

		#region Conversions

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				object enumValue = this.GetValue(culture, (string)value);
				// Text missing from the lookup falls back to standard enum parsing.
				return enumValue ?? base.ConvertFrom(context, culture, value);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value != null && destinationType == typeof(string))
			{
				// The culture argument is not used; the text comes from
				// RelationshipFormatInfo.Format alone.
				return this.GetValueText(culture, value);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		#endregion
	}

	/// <summary>
	/// Works like the nature converter above, for RelationshipStatus values.
	/// </summary>
	public class LocalizedRelationshipStatusConverter : EnumConverter
	{
		private Dictionary<string, object> _lookup;

		public LocalizedRelationshipStatusConverter() : base(typeof(RelationshipStatus))
		{
			_lookup = new Dictionary<string, object>();
			foreach (RelationshipStatus rs in this.GetStandardValues())
			{
				_lookup.Add(RelationshipFormatInfo.Format(rs), rs);
			}
		}

		private string GetValueText(CultureInfo culture, object value)
		{
			return RelationshipFormatInfo.Format(value);
		}

		private object GetValue(CultureInfo culture, string text)
		{
			object value = null;
			_lookup.TryGetValue(text, out value);
			return value;
		}

		#region Conversions

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				object enumValue = this.GetValue(culture, (string)value);
				return enumValue ?? base.ConvertFrom(context, culture, value);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value != null && destinationType == typeof(string))
			{
				return this.GetValueText(culture, value);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		#endregion
	}
}
