using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Bit flags to indicate which data is saved to the database.
	/// </summary>
	[Flags]
	public enum PersonNameModifiedFlags
	{
		None = 0,
		/// <summary>
		 /// The FamilyName was modified
		 /// </summary>
		FamilyNameModified = 1,
		/// <summary>
		/// The GivenName was modified
		/// </summary>
		GivenNameModified = 2,
		/// <summary>
		/// The NameSuffix was modified
		/// </summary>
		NameSuffixModified = 4,
		/// <summary>
		/// All is 7, the union of the three flags above; a new flag must be added here too.
		/// </summary>
		All = FamilyNameModified | GivenNameModified | NameSuffixModified
	}

	public interface IPersonName : IText
	{
		string FamilyName { get;}
		string GivenName { get;}
		string NameSuffix { get;}
		string FullNameReversed { get;}

	}
}
