namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Contains information about the state of a relationship between two people
	/// </summary>
	public struct RelationshipInfo
	{
		/// <summary>
		/// Relationship status
		/// </summary>
		private RelationshipStatus _status;
		/// <summary>
		/// Relationship nature
		/// </summary>
		private RelationshipNature _nature;

		/// <summary>
		/// Intializes a new instance of the <see cref="RelationshipInfo">RelationshipInfo</see> struct.
		/// </summary>
		public RelationshipInfo(RelationshipStatus status, RelationshipNature nature)
		{
			// Set only here. With private fields and get-only properties the value is fixed after
			// construction, and a default instance holds the zero value of both enums.
			_status = status;
			_nature = nature;
		}

		/// <summary>
		/// The relationship status
		/// </summary>
		public RelationshipStatus Status
		{
			get { return _status; }
		}
		/// <summary>
		/// The relationship nature
		/// </summary>
		public RelationshipNature Nature
		{
			get { return _nature; }
		}
	}
}
