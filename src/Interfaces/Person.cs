using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Values are implicit: Male 0, Female 1, Unknown 2; reordering changes every stored number.
	/// </summary>
	[TypeConverter(typeof(LocalizedSexConverter))]
	public enum Sex { Male, Female, Unknown }

	/// <summary>
	/// Carries four identifiers: ID and PID of type PersonID, a settable ExternalID, and an int
	/// IDIntegral.
	/// </summary>
	public interface IPerson : IIdentifiable<PersonID>, IFactContainer, IEquatable<IPerson>, IFormattableEx, IIntegralIdentifiable<int>
	{
		/// <summary>
		/// Returns the person PersonPID.
		/// </summary>
		PersonID PID{ get;}

		/// <summary>
		/// get/set name of person
		/// </summary>
		IPersonName Name {get;set;}

		/// <summary>
		/// Birth, Death and Marriage have no setters here.
		/// </summary>
		IFact Birth { get;}
		IFact Death { get;}
		IFact Marriage { get;}

		/// <summary>
		/// returns whether person has a death fact
		/// </summary>
		bool IsDead { get;}

		Sex Sex{get;set;}

        /// <summary>
        /// Call for the person to update their auto-supplied reference number.
        /// </summary>
        string GetAutoReferenceNumber();

		/// <summary>
		/// add a relationship with another person
		/// </summary>
		IRelationship AddRelationship(string role, IPerson person);

        /// <summary>
        /// remove a relationship from the person
        /// </summary>
	    void RemoveRelationship(IRelationship relationship);

		/// <summary>
		/// returns person's father or person's spouse's father
		/// </summary>
		IPerson Father { get;}

		/// <summary>
		/// return person's mother or person's spouse's mother
		/// </summary>
		IPerson Mother { get;}

		/// <summary>
		/// returns person's spouse
		/// </summary>
		IPerson Spouse { get;set;}

		/// <summary>
		/// get the family containing person as a child
		/// </summary>
		IList<IRelationship> GetParents();

        IRelationship GetPreferredParents();

        void SetPreferredParents(IRelationship parents);

        IRelationship GetRelationship(RelationshipID id);

		/// <summary>
		/// sort defaults to false here, but to true in IRelationship.GetChildren.
		/// </summary>
		IList<IRelationship> GetRelationships(bool sort = false);
        IRelationship GetPreferredRelationship();

        void SetPreferredRelationship(IRelationship relationship);

		/// <summary>
		/// get the list of children in a family
		/// </summary>
		IList<IChild> GetChildren(IRelationship relationship);

		/// <summary>
		/// get the list of children for all person's families
		/// </summary>
		IList<IChild> GetChildren();

		/// <summary>
		/// This overload names no relationship; the overload below names the family explicitly.
		/// </summary>
		IChild AddChild(IPerson child);

		/// <summary>
		/// add a child to the family
		/// </summary>
		IChild AddChild(IRelationship relationship, IPerson child);

		/// <summary>
		/// Photo is settable, while PreferredMediaFileCrop is read-only.
		/// </summary>
		IMedia Photo { get; set;}

        ICropShape PreferredMediaFileCrop { get; }

		/// <summary>
		/// returns true if the person has any facts, notes, tasks, media, and sources attached
		/// </summary>
		bool HasAttachments { get;}

		bool FilterMatchVital(PersonFilterParameters parameters);
		bool FilterMatch(PersonFilterParameters parameters);

		/// <summary>
		/// Settable, unlike ID and PID.
		/// </summary>
		PersonID ExternalID {get; set;}
	}

	/// <summary>
	/// IPerson2 and IPerson do not inherit from each other, so a cast is needed to reach these
	/// members.
	/// </summary>
	public interface IPerson2
	{
	    bool HasPlaces { get; }
		void UpdateCroppedMedia(IMedia media, ICropShape crop);
	    IFtmCroppedMedia GetCroppedMedia();

		/// <summary>
		/// Both parameters are optional, and the image source is typed object, so any argument type
		/// compiles.
		/// </summary>
		void RefreshPersonPhoto(object bitmapImageSource = null, bool clearCache = false);
	}
}
