using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a fact type
	/// </summary>
	public class FactTypeData
	{
		#region Data members
		public FactTypeID ID;
		public string Name;
		public string Label;
		public string ShortLabel;
		public string AbbreviatedLabel;
		public string SentenceFormat;
		public FactTypeInfo Info;
		#endregion Data members

		/// <summary>
		/// The name of each FactTypeID constant, by its value.
		/// </summary>
		private static readonly Dictionary<int, string> s_names = typeof(FactTypeID)
			.GetFields(BindingFlags.Public | BindingFlags.Static)
			.Where(field => field.IsLiteral)
			.ToDictionary(field => (int)field.GetValue(null), field => field.Name);
		private static readonly Regex s_innerCapital = new Regex("(?<=[a-z])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])");

		#region Construction and tear-down
		private FactTypeData()
		{
		}

		/// <summary>
		/// Intializes a new instance of the <see cref="FactTypeData">FactTypeData</see> class
		/// from an existing fact type.
		/// </summary>
		public FactTypeData(IFactType type)
		{
			ID = type.ID;
			Name = type.Name;
			Label = type.Label;
			ShortLabel = type.ShortLabel;
			AbbreviatedLabel = type.AbbreviatedLabel;
			SentenceFormat = type.SentenceFormat;
			Info = type.Info;
		}
		#endregion Construction and tear-down

		/// <summary>
		/// The data of a predefined fact type: its name is the FactTypeID constant of that value, and
		/// its labels are that name split into words ("BarMitzvah" gives "Bar Mitzvah"). An id that no
		/// constant names keeps empty labels.
		/// </summary>
		public static FactTypeData GetDefault(FactTypeID id)
		{
			string name;
			FactTypeData data = new FactTypeData { ID = id, Name = s_names.TryGetValue(id, out name) ? name : string.Empty };
			data.Label = data.ShortLabel = data.AbbreviatedLabel = s_innerCapital.Replace(data.Name, " ");
			return data;
		}
	}
}
