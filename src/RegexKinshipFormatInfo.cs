namespace TaldaTor.Shared
{
	using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using TaldaTor.Shared.Properties;

	/// <summary>
	/// The default kinship formatter. A role gets its own term when a resource has one ("F" father,
	/// "PF" grandfather); else a rule covers longer direct lines and cousins ("FFF" great-grandfather,
	/// "PGCC" 1st cousin 1x removed); else each letter's term is joined into a possessive chain
	/// ("FZH" father's sister's husband).
	/// </summary>
	public class RegexKinshipFormatInfo : KinshipFormatInfo
	{
		// Three or more generations straight up or straight down.
		private static readonly Regex s_ancestor = new Regex("^[PFM]{3,}$");
		private static readonly Regex s_descendant = new Regex("^[CSD]{3,}$");

		// Up some generations to a sibling of the common ancestor's line, then down some.
		private static readonly Regex s_cousin = new Regex("^(?<up>[PFM]+)[GBZ](?<down>[CSD]+)$");

		/// <summary>
		/// No fallback culture: the neutral (English) resources are already the last fallback.
		/// </summary>
		public RegexKinshipFormatInfo() : base(null)
		{
		}

		/// <summary>
		/// The text of the role. Under the ShortRelationshipNature format, a kinship's non-empty
		/// relationship kinds follow in parentheses, e.g. "father (Adopted)".
		/// </summary>
		protected override string FormatKinship(string role, string format, IKinship k)
		{
			string text = FormatRole(role);
			if (format == ShortRelationshipNature && k != null)
			{
				string[] kinds = k.GetRoleRelationshipIds()
					.Select(id => k.GetRelationshipKind(format, id))
					.Where(kind => !string.IsNullOrEmpty(kind))
					.ToArray();
				if (kinds.Length > 0)
				{
					text = string.Format(GetResourceString("KinshipRelationshipKindFormat"), text, string.Join(", ", kinds));
				}
			}
			return text;
		}

		private string FormatRole(string role)
		{
			string term;
			if (role.Length == 0)
			{
				return Resources.KinshipUnrelated;
			}
			if (TryGetTerm(role, out term))
			{
				return term;
			}

			if (s_ancestor.IsMatch(role) || s_descendant.IsMatch(role))
			{
				// The last two letters give the grand term ("FF" grandfather, "SS" grandson), and
				// each further generation adds one "great-".
				TryGetTerm(role.Substring(role.Length - 2), out term);
				for (int i = 2; i < role.Length; i++)
				{
					term = string.Format(GetResourceString("KinshipGreatFormat"), term);
				}
				return term;
			}

			Match cousin = s_cousin.Match(role);
			if (cousin.Success)
			{
				// The degree is the smaller count of generations, the removal the difference.
				int up = cousin.Groups["up"].Length;
				int down = cousin.Groups["down"].Length;
				string degree = Math.Min(up, down).ToOrdinal(null);
				int removed = Math.Abs(up - down);
				return removed == 0
					? string.Format(GetResourceString("KinshipCousinFormat"), degree)
					: string.Format(GetResourceString("KinshipCousinRemovedFormat"), degree, removed);
			}

			// A letter without a term stands as itself.
			string chain = null;
			foreach (char c in role)
			{
				string part;
				if (!TryGetTerm(c.ToString(), out part))
				{
					part = c.ToString();
				}
				chain = chain == null ? part : string.Format(GetResourceString("KinshipPossessiveFormat"), chain, part);
			}
			return chain;
		}
	}
}
