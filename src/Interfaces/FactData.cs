using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a Fact
	/// </summary>
	public class FactData 
	{
		#region Data members

		/// <summary>
		/// ID of the fact
		/// </summary>
		public FactID ID;

		/// <summary>
		/// Type of the fact
		/// </summary>
		public FactTypeData Type;

		/// <summary>
		/// Text of the fact
		/// </summary>
		public IText Text;

		/// <summary>
		/// Date of the fact
		/// </summary>
		public IDate Date;

		/// <summary>
		/// Place of the fact
		/// </summary>
		public IPlace Place;


		/// <summary>
		/// <b>True</b> if fact is private
		/// </summary>
		public bool IsPrivate;

		/// <summary>
		/// Determines if this fact is preferred (used for persons only)
		/// </summary>
		public bool IsPreferred;

		#endregion Data members

		#region Construction and tear-down

		/// <summary>
		/// Intializes a new instance of the <see cref="FactData">FactData</see> class.
		/// </summary>
		public FactData()
		{
		}

		/// <summary>
		/// Intializes a new instance of the <see cref="FactData">FactData</see> class
		/// from an existing fact.
		/// </summary>
		/// <param name="fact">The existing fact</param>
		public FactData(IFact fact)
		{
			// Date and Place keep the same objects as the source fact, while Text gets its own
			// Text instance built from the source's. A null fact throws NullReferenceException
			// here.
			ID = fact.ID;
			Date = fact.Date;
			Place = fact.Place;
			// A null text stays null, so IsEmpty gives the same answer for the copy as for the
			// source.
			Text = fact.Text == null ? null : new Text(fact.Text);
			IsPrivate = fact.IsPrivate;
			Type = new FactTypeData(fact.Type);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FactData">FactData</see> class.
		/// </summary>
		/// <param name="type">The fact type</param>
		public FactData(FactTypeData type) :
			this(type, null, null, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FactData">FactData</see> class.
		/// </summary>
		/// <param name="type">The fact type</param>
		/// <param name="text">The description of the fact</param>
		/// <param name="date">When the fact occurred</param>
		/// <param name="place">Where the fact occurred</param>
		public FactData(FactTypeData type, IText text, IDate date, IPlace place)
		{
			Text = text;
			Date = date;
			Place = place;
			Type = type;
			// Privacy defaults from the type flags: a type whose Info carries
			// FactTypeInfo.Private makes every fact built through these constructors private.
			IsPrivate = ((type.Info & FactTypeInfo.Private) > 0);
		}
		#endregion Construction and tear-down

		#region Methods and properties

		/// <summary>
		/// Is this fact WITHOUT any information (what else can it be...)
		/// </summary>
		public bool IsEmpty
		{
			// Only the content fields count. Type, ID and the flags are ignored, and any non-null
			// Text, Date or Place counts as content even if it holds nothing.
			get { return (Text == null) && (Date == null) && (Place == null); }
		}
		
		#endregion Methods and properties
	}
}
