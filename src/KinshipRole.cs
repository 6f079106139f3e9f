namespace TaldaTor.Shared
{
	using TaldaTor.Shared.Interfaces;

	/// <summary>
	/// This class defines genderless kinship terms that can be used for parents and children. 
	/// </summary>
	public static class KinshipRole
	{
		/// <summary>
		/// Single-letter codes that may be chained into longer roles. P, C, E and G are the generic
		/// forms of F/M, S/D, H/W and B/Z.
		/// </summary>
		public const string Unrelated = "";
		public const string Self = "I";
		public const string Parent = "P";
		public const string Father = "F";
		public const string Mother = "M";
		public const string Child = "C";
		public const string Son = "S";
		public const string Daughter = "D";
		public const string Spouse = "E";
		public const string Husband = "H";
		public const string Wife = "W";
		public const string Sibling = "G";
		public const string Brother = "B";
		public const string Sister = "Z";

		public static bool Match(string role1, string role2)
		{
			if (role1 == null || role2 == null)
			{
				return false;
			}

			if (role1 == role2)
			{
				return true;
			}

			// Neuterize maps only single letters, so multi-letter roles match only when identical.
			// "F" matches "P", but not "M".
			if (role1 == Neuterize(role2))
			{
				return true;       // Match/neuterize is idempotent
			}

			if (Neuterize(role1) == role2)
			{
				return true;
			}

			return false;
		}

		public static Sex GetSex(string role)
		{
			if (string.IsNullOrEmpty(role))
			{
				return Sex.Unknown;
			}

			// The sex comes from the last letter, so for a chain it is the sex of the final
			// relative. An empty or null role gives Unknown.
			switch (role.Substring(role.Length - 1))
			{
				case Brother:
				case Father:
				case Husband:
				case Son: return Sex.Male;
				case Daughter:
				case Mother:
				case Wife:
				case Sister: return Sex.Female;
				default: return Sex.Unknown;
			}
		}

		/// <summary>
		/// Given a kinship role, converts a generic term for a parent, child, sibling or spouse ("P/C/G/E") to a gendered one
		/// ("F/M, S/D, B/Z or H/W"). 
		/// </summary>
		/// <param name="role">A kinship role.</param>
		/// <param name="sex">A sex. If the role is generic, a gendered role corresponding to the sex is returned.</param>
		/// <returns>The gendered role, or the role unchanged if it cannot be gendered.</returns>
		public static string Genderize(string role, Sex sex)
		{
			// Only the four generic single-letter codes are changed. Unknown or any other sex
			// leaves the role as given.
			switch (role)
			{
				case Child: 
					switch (sex)
					{
						case Sex.Male: return Son;
						case Sex.Female: return Daughter;
						default: return role;
					}
				case Parent: 
					switch (sex)
					{
						case Sex.Male: return Father;
						case Sex.Female: return Mother;
						default: return role;
					}
				case Sibling: 
					switch (sex)
					{
						case Sex.Male: return Brother;
						case Sex.Female: return Sister;
						default: return role;
					}
				case Spouse:
					switch (sex)
					{
						case Sex.Male: return Husband;
						case Sex.Female: return Wife;
						default: return role;
					}
				default: return role;
			}
		}

		public static string Neuterize(string role)
		{
			switch (role)
			{
				case "F":	// Father
				case "M":	// Mother
					return "P";

				case "D":	// Daughter
				case "S":	// Son
					return "C";

				case "H":	// Husband
				case "W":	// Wife
					return "E";

				case "B":	// Brother
				case "Z":   // Sister
					return "G";

				default:
					return role;
			}
		}

		/// <summary>
		/// Generic, unrelated and multi-letter codes are returned unchanged.
		/// </summary>
		public static string ReverseGender(string role)
		{
			switch (role)
			{
				case "F":	// Father
					return "M";
				case "M":	// Mother
					return "F";

				case "S":	// Son
					return "D";
				case "D":   // Daughter
					return "S";

				case "H":	// Husband
					return "W";
				case "W":	// Wife
					return "H";

				case "B":	// Brother
					return "Z";
				case "Z":   // Sister
					return "B";

				default:
					return role;
			}
		}
	}
}
