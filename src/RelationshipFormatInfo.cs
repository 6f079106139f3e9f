namespace TaldaTor.Shared
{
	using TaldaTor.Shared.Properties;

	/// <summary>
	/// Text of relationship values, used by the localized enum converters.
	/// </summary>
	public class RelationshipFormatInfo : FormatInfo
	{
		/// <summary>
		/// The text of an enum value such as a RelationshipNature, RelationshipStatus, Sex or
		/// DateKeyword: the resource named "&lt;EnumType&gt;_&lt;Name&gt;" when there is one, else
		/// the value's name.
		/// </summary>
		public static string Format(object value)
		{
			return Resources.ResourceManager.GetString(value.GetType().Name + "_" + value) ?? value.ToString();
		}
	}
}
