/*
 * Defines relationship natures and statuses as short enums and a relationship with primary and
 * secondary persons, facts, and calls to add or remove children and add people by role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Natural through Unknown take the values 0 to 13; Any is set to 31, outside that run.
	/// </summary>
	[TypeConverter(typeof(LocalizedRelationshipNatureConverter))]
	public enum RelationshipNature : short	{ Natural, Adopted, Step, Foster, Related, Guardian,
											Sealed, Spouse, Partner, Friend, Single, Private, Other, Unknown, Any=31 }

	/// <summary>
	/// Unknown through None take the values 0 to 8; Any is set to 15.
	/// </summary>
	[TypeConverter(typeof(LocalizedRelationshipStatusConverter))]
	public enum RelationshipStatus : short	{ Unknown, Ongoing, Divorced, Deceased, Separated, Annulled, Private, Other, None, Any=15 }

	public interface IRelationship : IIdentifiable<RelationshipID>, IFactContainer, IEquatable<IRelationship>
	{
		IPerson Primary { get;set;}
		IPerson Secondary { get;set;}

		RelationshipNature Nature { get;set;}
		RelationshipStatus Status { get;set;}

		bool IsLivingPersonInRelationship { get;}

        /// <summary>
        /// Call for the relationship to update their auto-supplied reference number.
        /// </summary>
        string GetAutoReferenceNumber();

		IChild AddChild(IPerson child);
		void AddPerson(string role, IPerson person);
		void RemoveChild(IPerson child);
		IList<IChild> GetChildren(bool sort = true);
	}
}
