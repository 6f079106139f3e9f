namespace TaldaTor.Shared
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using TaldaTor.Shared.Interfaces;

	/// <summary>
	/// One view of a family around a focus person. The Shift and Swap methods return a new view for
	/// a neighbouring person.
	/// </summary>
	public class FamilyInfo : ICloneable
	{
		public enum Branch
		{
			PATERNAL = 1,
			MATERNAL = 2
		}

		private IPerson _child;

		/// <summary>
		/// Gets or sets the person whose family this is.
		/// </summary>
		public IPerson FocusPerson { get; set; }
		/// <summary>
		/// Gets or sets the marital partnership the the focus person has with their spouse, if any, and thus connects them to their children, if any. 
		/// </summary>
		public IRelationship Union { get; set; }
		/// <summary>
		/// Gets or sets the marriage or other event that defines this family.
		/// </summary>
		public IFact Fact { get; set; }
		/// <summary>
		/// Gets or sets the child whose ExtendedParent relationship created this family.
		/// </summary>
		public IPerson Child
		{
			get { return this._child; }
			set { this._child = value; }
		}
		/// <summary>
		/// Gets or sets the member of the Parents relationship of the Focus Person, through which they are connected to their parents, if any.
		/// </summary>
		public IRelationship Parents { get; set; }

		public override bool Equals(object obj)
		{
			// A null argument fails the type test, so it and any other non-FamilyInfo value get
			// reference equality from the base.
			if (obj != null && obj is FamilyInfo)
			{
				FamilyInfo other = (FamilyInfo)obj;
				if (EqualityComparer<IPerson>.Default.Equals(this.FocusPerson, other.FocusPerson) &&
					EqualityComparer<IRelationship>.Default.Equals(this.Union, other.Union) &&
					EqualityComparer<IFact>.Default.Equals(this.Fact, other.Fact) &&
					EqualityComparer<IPerson>.Default.Equals(this.Child, other.Child) &&
					EqualityComparer<IRelationship>.Default.Equals(this.Parents, other.Parents))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return base.Equals(obj);
			}
		}

		public override int GetHashCode()
		{
			// Absent members add 0, and each ID is truncated to int before the XOR.
			return (this.FocusPerson != null ? (int)this.FocusPerson.ID : 0) ^
				(this.Union != null ? (int)this.Union.ID : 0) ^
				(this.Fact != null ? (int)this.Fact.ID : 0) ^
				(this.Child != null ? (int)this.Child.ID : 0) ^
				(this.Parents != null ? (int)this.Parents.ID : 0);
		}

		/// <summary>
		/// Makes a best effort to suggest a family name for a person depending on the person's gender and their place in the 
		/// family diagram as indicated by the kinship role.
		/// </summary>
		/// <param name="role">A kinship role.</param>
		/// <returns>Returns a suggestion for a family name for that person or string.Empty.</returns>
		public string SuggestSurname(string role)
		{
			// Local function to get the focus person's spouse
			IPerson GetFocusPersonSpouse()
			{
				// Persons are matched by reference. The result is null when there is no union or
				// the focus person is in neither slot.
				if (this.Union != null)
				{
					if (this.Union.Primary == this.FocusPerson)
					{
						return this.Union.Secondary;
					}
					else if (this.Union.Secondary == this.FocusPerson)
					{
						return this.Union.Primary;
					}
				}
				return null;
			}
			
			string name = String.Empty;
			// Match accepts the generic code and its gendered forms, so "C", "S" and "D" all take
			// this branch.
			if (KinshipRole.Match(role, KinshipRole.Child))
			{
				// A focus person whose sex is not Female, including Unknown, is treated as the
				// father.
				if (this.FocusPerson.Sex != Sex.Female)
				{
					// When adding a child to a male focus person.
					name = SuggestSurnameForFather(this.FocusPerson, GetFocusPersonSpouse());
				}
				else
				{
					// When adding a child to a female focus person, the focus spouse, if known, defines the name.
					IPerson spouse = GetFocusPersonSpouse();
					if (spouse != null)
					{
						name = SuggestSurnameForFather(spouse, this.FocusPerson);
					}
					else
					{
						// Whereas the father is supposed to add the hyphen suffix for the son's surname, the mother 
						// is supposed to prepend it for the daughter's surname.
						name = this.FocusPerson.Name.FamilyName;
						string[] parts;
						// For example, a mother named "A-B" with no known spouse gives "-A".
						if (TrySplitTwoPartsHyphenatedFamilyName(name, out parts))
						{
							name = "-" + parts.First();
						}
					}
				}
			}
			else if (KinshipRole.Match(role, KinshipRole.Parent))
			{
				string[] parts;
				// A two-part name "A-B" gives "A-" for Father and "B-" otherwise. This exact
				// comparison sends the generic "P" down the mother's branch.
				if (TrySplitTwoPartsHyphenatedFamilyName(this.FocusPerson.Name.FamilyName, out parts))
				{
					name = (role == KinshipRole.Father ? parts[0] : parts[1]) + '-';
				}
				else if (role == KinshipRole.Father)
				{
					name = this.FocusPerson.Name.FamilyName;
				}
			}
			return name;
		}

		private static string SuggestSurnameForFather(IPerson person, IPerson spouse)
		{
			// A missing person or name yields an empty suggestion.
			if ((person?.Name) == null)
			{
				return String.Empty;
			}
			string[] parts;
			if (TrySplitTwoPartsHyphenatedFamilyName(person.Name.FamilyName, out parts))
			{
				string[] spouseParts;
				// A false result can still leave spouseParts filled. One part means a plain
				// surname, and three or more a multiply hyphenated one.
				bool spouseIsHyphenated = TrySplitTwoPartsHyphenatedFamilyName(spouse?.Name?.FamilyName, out spouseParts);
				bool spouseHasPlainSurname = spouseParts != null && spouseParts.Length == 1;
				bool spouseIsMultiplyHyphenated = spouseParts != null && spouseParts.Length > 2;
				// With father "A-B", a spouse named "C" or "C-D" gives "A-C". A spouse with three
				// or more parts keeps "A-B". No spouse surname gives "A-".
				if (spouseIsHyphenated || spouseHasPlainSurname)
				{
					return parts.First() + '-' + spouseParts.First();
				}
				else if (spouseIsMultiplyHyphenated)
				{
					return person.Name.FamilyName;
				}
				else
				{
					return parts.First() + '-';
				}
			}
			else
			{
				return person.Name.FamilyName;
			}
		}

		/// <summary>
		/// Returns true only for exactly two parts. For a null or blank name, parts is null.
		/// Otherwise parts holds every trimmed part even on false, which callers use to tell a
		/// plain surname from a multiply hyphenated one. A leading or trailing dash counts as an
		/// empty part, so "A-" yields "A" and "".
		/// </summary>
		private static bool TrySplitTwoPartsHyphenatedFamilyName(string familyName, out string[] parts)
		{
			if (familyName == null)
			{
				parts = null;
				return false;
			}

			// Hyphen-minus, hyphen, en dash and em dash all count as separators.
			parts = familyName.Split(new char[] { '-', '‐', '–', '—' }).Select(p => p.Trim()).ToArray();
			if (parts.Length == 0 || (parts.Length == 1 && string.IsNullOrEmpty(parts.First())))
			{
				parts = null;
				return false;
			}
			else
			{
				return parts.Length == 2;
			}
		}

		/// <summary>
		/// Creates a family for the FocusPerson, preferring the father's parents, or the mother's only if Branch is set to maternal.
		/// </summary>
		/// <param name="branch">If the person has two sets of parents, this option chooses which set is shown.</param>
		/// <returns>A family for the focal individual.</returns>
		public FamilyInfo ShiftLeft(Branch branch)
		{
			FamilyInfo family = new FamilyInfo();

			family.Child = this.FocusPerson;

			// This fills in this instance's Parents as a side effect, and the value stays set even
			// if a later step throws.
			if (this.Parents == null)
			{
				this.Parents = this.FocusPerson.GetPreferredParents();
			}

			if (this.Parents == null)
			{
				// With no parents known, only Child is set and FocusPerson stays null.
				return family;
			}

			family.Union = this.Parents;

			if (branch == Branch.PATERNAL)
			{
				family.FocusPerson = this.Parents.Primary;
			}
			else if (branch == Branch.MATERNAL)
			{
				family.FocusPerson = this.Parents.Secondary;
			}
			else
			{
				// A Branch value outside the two defined ones takes whichever parent is present,
				// primary first.
				family.FocusPerson = this.Parents.Primary ?? this.Parents.Secondary;
			}

			// This throws when the chosen parent slot is empty, because FocusPerson is then null.
			family.Parents = family.FocusPerson.GetPreferredParents();

			return family;
		}

		/// <summary>
		/// Creates a family for the FocusPerson, preferring the father's parents, or the mother's only if Branch is set to maternal.
		/// </summary>
		/// <param name="branch">If the person has two sets of parents, this option chooses which set is shown.</param>
		/// <param name="family">A family for the focal individual.</param>
		public bool TryShiftLeft(Branch branch, out FamilyInfo family)
		{
			// Any exception is swallowed. The out value is then a shallow copy of this view, so
			// the caller can keep showing the current family.
			try
			{
				family = this.ShiftLeft(branch);
				return true;
			}
			catch
			{
				family = (FamilyInfo)this.Clone();
				return false;
			}
		}

		/// <summary>
		/// Shifts a family to the child, cloning but 'seeing through' the current focus person.
		/// </summary>
		/// <param name="newChild">The person whom to shift rightwards in the family tree.</param>
		/// <returns>A child-centric family.</returns>
		public FamilyInfo ShiftRight(IPerson newChild)
		{
			// The current Child becomes the focus person, its preferred relationship becomes the
			// union, and this union becomes its parents. A null Child throws.
			return new FamilyInfo { Child = newChild, FocusPerson = this.Child, Union = this.Child.GetPreferredRelationship(), Parents = this.Union };
		}

		/// <summary>
		/// Shifts a family to the child, cloning but 'seeing through' the current focus person.
		/// </summary>
		/// <param name="newChild">The person whom to shift rightwards in the family tree.</param>
		/// <param name="family">A child-centric family.</param>
		public bool TryShiftRight(IPerson newChild, out FamilyInfo family)
		{
			try
			{
				family = this.ShiftRight(newChild);
				return true;
			}
			catch
			{
				family = (FamilyInfo)this.Clone();
				return false;
			}
		}

		/// <summary>
		/// Creates a spouse-centric family for the FocusPerson, cloning but swapping with their spouse (if not null).
		/// </summary>
		/// <returns>A family from the other partner's point of view.</returns>
		public FamilyInfo SwapSpouse()
		{
			FamilyInfo family = new FamilyInfo { Child = this.Child };
			// Union and FocusPerson must be non-null. Any focus person that is not Union.Primary
			// swaps to Primary, even one in neither slot. The new view carries over only Child.
			family.FocusPerson = this.FocusPerson.Equals(this.Union.Primary) ? this.Union.Secondary : this.Union.Primary;

			// An empty partner slot raises this, and TrySwapSpouse turns it into false.
			if (family.FocusPerson == null)
			{
				throw new InvalidOperationException();
			}

			family.Parents = family.FocusPerson.GetPreferredParents();

			return family;
		}

		/// <summary>
		/// Creates a spouse-centric family for the FocusPerson, cloning but swapping with their spouse (if not null).
		/// </summary>
		/// <param name="family">A family from the other partner's point of view.</param>
		public bool TrySwapSpouse(out FamilyInfo family)
		{
			try
			{
				family = this.SwapSpouse();
				return true;
			}
			catch
			{
				family = (FamilyInfo)this.Clone();
				return false;
			}
		}

		/// <summary>
		/// Constructs a list of each known person from the focus person's parents and union.
		/// </summary>
		/// <returns>A list of those persons that are known.</returns>
		public List<IPerson> ParentsPersons()
		{
			// The order is parents primary, parents secondary, then union primary and secondary.
			// Nulls are skipped, and a person in both relationships is listed twice.
			List<IPerson> persons = new List<IPerson>();
			if (this.Parents?.Primary != null)
			{
				persons.Add(this.Parents.Primary);
			}
			if (this.Parents?.Secondary != null)
			{
				persons.Add(this.Parents.Secondary);
			}
			if (this.Union?.Primary != null)
			{
				persons.Add(this.Union.Primary);
			}
			if (this.Union?.Secondary != null)
			{
				persons.Add(this.Union.Secondary);
			}
			return persons;
		}

		#region ICloneable

		public object Clone()
		{
			// This is a shallow copy, so both views share the same person, relationship and fact
			// objects.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
