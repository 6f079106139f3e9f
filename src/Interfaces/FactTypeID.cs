using System;
using System.ComponentModel;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represent a fact type identifier. The default fact type identifier is an <b>int</b>.
	/// This structure provides type safety and a default AND invalid value.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(FactTypeIDConverter))]
	public struct FactTypeID : IEquatable<FactTypeID>, IEquatable<int>
	{
		#region Interpreted fact types
		/// <summary>
		/// The last name of a person
		/// </summary>
		public const int Name = 1;
		/// <summary>
		/// The birth of a person
		/// </summary>
		public const int Birth = 2;
		/// <summary>
		/// The death of a person
		/// </summary>
		public const int Death = 3;
		/// <summary>
		/// The marriage of a person
		/// </summary>
		public const int Marriage = 4;
		/// <summary>
		/// The adoption of a person
		/// </summary>
		public const int Adoption = 5;
		/// <summary>
		/// The annulment of a person
		/// </summary>
		public const int Annulment = 6;
		/// <summary>
		/// The baptism of a person
		/// </summary>
		public const int Baptism = 7;
		/// <summary>
		/// The baptism of a person in the Latter Day Saint temple
		/// </summary>
		public const int BaptismLds = 8;
		/// <summary>
		/// The bar mitzvah of a person
		/// </summary>
		public const int BarMitzvah = 9;
		/// <summary>
		/// The bat mitzvah of a person
		/// </summary>
		public const int BatMitzvah = 11;
		/// <summary>
		/// The blessing of a person
		/// </summary>
		public const int Blessing = 12;
		/// <summary>
		/// The burial of a person
		/// </summary>
		public const int Burial = 13;
		/// <summary>
		/// The caste of a person
		/// </summary>
		public const int Caste = 14;
		/// <summary>
		/// The census of a person
		/// </summary>
		public const int Census = 15;
		/// <summary>
		/// The christening of a person
		/// </summary>
		public const int Christening = 16;
		/// <summary>
		/// The circumcision of a person
		/// </summary>
		public const int Circumcision = 17;
		/// <summary>
		/// The confirmation of a person
		/// </summary>
		public const int Confirmation = 18;
		/// <summary>
		/// The confirmation of a person in the Latter Day Saint temple
		/// </summary>
		public const int ConfirmationLds = 19;
		/// <summary>
		/// The cremation of a person
		/// </summary>
		public const int Cremation = 20;
		/// <summary>
		/// The degree of a person
		/// </summary>
		public const int Degree = 21;
		/// <summary>
		/// The divorce of a person
		/// </summary>
		public const int Divorce = 22;
		/// <summary>
		/// The education of a person
		/// </summary>
		public const int Education = 23;
		/// <summary>
		/// The elected item of a person
		/// </summary>
		public const int Elected = 24;
		/// <summary>
		/// The emigration of a person
		/// </summary>
		public const int Emigration = 25;
		/// <summary>
		/// The employment of a person
		/// </summary>
		public const int Employment = 26;
		/// <summary>
		/// The endowment of a person at the Latter Day Saint temple
		/// </summary>
		public const int EndowmentLds = 27;
		/// <summary>
		/// The engagement of a person
		/// </summary>
		public const int Engagement = 28;
		/// <summary>
		/// The excommunication of a person
		/// </summary>
		public const int Excommunication = 29;
		/// <summary>
		/// The first communion of a person
		/// </summary>
		public const int FirstCommunion = 30;
		/// <summary>
		/// The funeral of a person
		/// </summary>
		public const int Funeral = 31;
		/// <summary>
		/// The graduation of a person
		/// </summary>
		public const int Graduation = 32;
		/// <summary>
		/// The immigration of a person
		/// </summary>
		public const int Immigration = 33;
		/// <summary>
		/// The military service of a person
		/// </summary>
		public const int Military = 34;
		/// <summary>
		/// The mission of a person
		/// </summary>
		public const int Mission = 35;
		/// <summary>
		/// The naturalization of a person
		/// </summary>
		public const int Naturalization = 38;
		/// <summary>
		/// The ordination of a person
		/// </summary>
		public const int Ordination = 39;
		/// <summary>
		/// The probate of a person
		/// </summary>
		public const int Probate = 40;
		/// <summary>
		/// The property of a person
		/// </summary>
		public const int Property = 41;
		/// <summary>
		/// The retirement of a person
		/// </summary>
		public const int Retirement = 42;
		/// <summary>
		/// The sealing of a person to his parents in the Latter Day Saint temple
		/// </summary>
		public const int SealToParentsLds = 43;
		/// <summary>
		/// The separation of a person
		/// </summary>
		public const int Separation = 44;
		/// <summary>
		/// The will of a person
		/// </summary>
		public const int Will = 45;
		/// <summary>
		/// The alias of a person
		/// </summary>
		public const int AKA = 46;
		/// <summary>
		/// The title of a person
		/// </summary>
		public const int Title = 47;
		/// <summary>
		/// The sex of a person
		/// </summary>
		public const int Sex = 48;
		/// <summary>
		/// The address of a person
		/// </summary>
		public const int Address = 49;
		/// <summary>
		/// The email of a person
		/// </summary>
		public const int Email = 50;
		/// <summary>
		/// The web address of a person
		/// </summary>
		public const int WebAddress = 51;
		/// <summary>
		/// The phone number of a person
		/// </summary>
		public const int PhoneNumber = 52;
		/// <summary>
		/// A reference to another person
		/// </summary>
		public const int PersonReferenceID = 53;
		/// <summary>
		/// The military identification of a person
		/// </summary>
		public const int MilitaryID = 54;
		/// <summary>
		/// The height of a person
		/// </summary>
		public const int Height = 55;
		/// <summary>
		/// The weight of a person
		/// </summary>
		public const int Weight = 56;
		/// <summary>
		/// The cause of the death of a person
		/// </summary>
		public const int CauseOfDeath = 57;
		/// <summary>
		/// A medical fact concerning a person
		/// </summary>
		public const int Medical = 58;
		/// <summary>
		/// A DNA fact concerning a person
		/// </summary>
		public const int DNA = 59;
		/// <summary>
		/// A nationality fact concerning a person
		/// </summary>
		public const int Nationality = 60;
		/// <summary>
		/// An occupation fact concerning a person
		/// </summary>
		public const int Occupation = 61;
		/// <summary>
		/// A religion fact concerning a person
		/// </summary>
		public const int Religion = 62;
		/// <summary>
		/// A settled fact concerning a person
		/// </summary>
		public const int Settled = 63;
		/// <summary>
		/// A reference to another union
		/// </summary>
		public const int UnionReferenceID = 64;
		/// <summary>
		/// A namesake fact concerning a race
		/// </summary>
		public const int Namesake = 65;
		/// <summary>
		/// An adult christening of a person
		/// </summary>
		public const int AdultChristening = 66;
		/// <summary>
		/// A residence of a person
		/// </summary>
		public const int Residence = 67;
        /// <summary>
        /// The sealing of a person to his spouse in the Latter Day Saint temple
        /// </summary>
        public const int SealToSpouseLds = 74;
        /// <summary>
        /// A marriage license
        /// </summary>
        public const int MarriageLicense = 75;
        /// <summary>
        /// A marriage contract
        /// </summary>
        public const int MarriageContract = 76;
        /// <summary>
        /// A marriage bann
        /// </summary>
        public const int MarriageBann = 77;
        /// <summary>
        /// A marriage settlement
        /// </summary>
        public const int MarriageSettlement = 78;
		/// <summary>
		/// A divorce filed
		/// </summary>
		public const int DivorceFiled = 81;
		/// <summary>
		/// A Social Security Number
		/// </summary>
		public const int SSN = 82;
		/// <summary>
		/// An extended description about the person (not a note)
		/// </summary>
		public const int Description = 83;
		/// <summary>
		/// An Ancestral File Number
		/// </summary>
		public const int AFN = 85;
		/// <summary>
		/// An immigrating person arrived at a destination
		/// </summary>
		public const int Arrival = 86;
		/// <summary>
		/// An emigrating person departed at an origin
		/// </summary>
		public const int Departure = 87;
		/// <summary>
		/// The initiatory of a person in the Latter Day Saint temple
		/// </summary>
		public const int InitiatoryLds = 88;
		/// <summary>
		/// The destination of migration
		/// </summary>
		public const int Destination = 89;
		/// <summary>
		/// The origin of migration
		/// </summary>
		public const int Origin = 90;
		/// <summary>
		/// An ordinance fact
		/// </summary>
		public const int Ordinance = 91;
		/// <summary>
		/// A Family Search ID
		/// </summary>
		public const int FamilySearchID = 92;
		#endregion Interpreted fact types
		/// <summary>
		/// User defined start value
		/// </summary>
		public const int UserDefined = 1000;

		/// <summary>
		/// Integral representation of the fact type identifier.
		/// </summary>
		private int _id;

        /// <summary>
        /// Initializes a new instance of the <see cref="FactTypeID">FactTypeID</see> struct.
        /// </summary>
        /// <param name="id">The integral representation of the FactTypeID</param>
        private FactTypeID(int id)
        {
            // The int is the whole state, so default(FactTypeID) is 0 and invalid. There is no
            // range check: the interpreted constants, values from UserDefined (1000) upward and
            // any other int are stored as given.
            _id = id;
        }

        #region Implicit type conversions
        /// <summary>
        /// An implicit conversion between the structure <see cref="FactTypeID">FactTypeID</see>
        /// and an integer.
        /// </summary>
        /// <param name="id">The FactTypeID to convert</param>
        /// <returns>An integral representation of the FactTypeID</returns>
        public static implicit operator int(FactTypeID id)
        {
            // The conversion is lossless in both directions. The constants are plain ints, so they
            // can be case labels and convert implicitly: FactTypeID t = FactTypeID.Birth holds 2,
            // and (int)t gives 2 back.
            return id._id;
        }
        /// <summary>
        /// An implicit conversion between an integer and the
        /// structure <see cref="FactTypeID">FactTypeID</see>.
        /// </summary>
        /// <param name="id">The integer to convert</param>
        /// <returns>A <see cref="FactTypeID">FactTypeID</see> structure</returns>
        public static implicit operator FactTypeID(int id)
        {
            // Zero and negative values are accepted and only show up through IsValid. Nothing here
            // throws.
            return new FactTypeID(id);
        }

        #endregion Implicit type conversions

        #region Object overrides

        /// <summary>
        /// Returns a string representation of the <see cref="FactTypeID">FactTypeID</see>.
        /// </summary>
        /// <returns>A string</returns>
        public override string ToString()
        {
            // Prints the bare number, e.g. "2" for Birth, never the constant's name.
            return _id.ToString();
        }

        /// <summary>
        /// Is id a valid value? It's not valid if it's less than or equal to zero.
        /// </summary>
        public bool IsValid
        {
            // Every interpreted constant and UserDefined are positive, so only 0, negative values
            // and the default struct fail.
            get { return (_id > 0); }
        }

        /// <summary>
        /// Compare this instance of a <see cref="FactTypeID">FactTypeID</see> to an object.
        /// </summary>
        /// <param name="obj">The object to test</param>
        /// <returns><b>True</b> if the <see cref="FactTypeID">FactTypeID</see> and the object
        /// are equals</returns>
        public override bool Equals(object obj)
        {
            // No == operator is declared. Since both sides convert implicitly to int, x == y
            // compiles as an int comparison and agrees with Equals.
            if (obj is FactTypeID)
                return Equals((FactTypeID)obj);

            // Only a boxed FactTypeID or a boxed int can match. A boxed long or a string holding
            // the same number gives false.
            return obj is int ? Equals((int)obj) : false;
        }
        /// <summary>
        /// Return a hash code for a <see cref="FactTypeID">FactTypeID</see>
        /// </summary>
        /// <returns>A hash code</returns>
        public override int GetHashCode()
        {
            // The hash is the id itself, the same value int.GetHashCode gives, so equal values
            // hash alike whether a FactTypeID or an int is used.
            return _id;
        }

        /// <summary>
        /// Compare this instance of a <see cref="FactTypeID">FactTypeID</see> to another
        /// instance.
        /// </summary>
        /// <param name="other">The <see cref="FactTypeID">FactTypeID</see> to test</param>
        /// <returns><b>True</b> if the two instances are equals</returns>
        public bool Equals(FactTypeID other)
        {
            return (_id == other._id);
        }
        /// <summary>
        /// Compare this instance of a <see cref="FactTypeID">FactTypeID</see> to an integer.
        /// </summary>
        /// <param name="other">The int to test</param>
        /// <returns><b>True</b> if the two instances are equals</returns>
        public bool Equals(int other)
        {
            // Lets a FactTypeID be compared with the int constants directly, e.g.
            // t.Equals(FactTypeID.Death) is true when t holds 3.
            return (_id == other);
        }
        #endregion Object overrides
    }
}
