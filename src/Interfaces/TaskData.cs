using System;

namespace TaldaTor.Shared.Interfaces
{
	/// <summary>
	/// Represents the data of a task attached to a database item
	/// </summary>
	public class TaskData
	{
		#region Data members
		/// <summary>
		/// The task ID
		/// </summary>
		public TaskID ID;
		/// <summary>
		/// States if the task is complete
		/// </summary>
		public bool Complete;
		/// <summary>
		/// The task priority
		/// </summary>
		public int Priority;
		/// <summary>
		/// The task creation date
		/// </summary>
		public DateTime CreateDate;
		/// <summary>
		/// A reference to a future date that should be used when alerting the user, or null if no due date
		/// </summary>
		private DateTime? _dueDate;
		/// <summary>
		/// The task itself
		/// </summary>
		public string Text;
		#endregion Data members

		#region Construction and tear-down
		/// <summary>
		/// Intializes a new instance of the <see cref="TaskData">TaskData</see> class.
		/// </summary>
		public TaskData()
		{
		}
		/// <summary>
		/// Intializes a new instance of the <see cref="TaskData">TaskData</see> class.
		/// from an existing ITask instance.
		/// </summary>
		/// <param name="t">The task to initialize from</param>
		public TaskData(ITask t)
		{
			// A null t throws NullReferenceException here.
			ID = t.ID;
			Complete = t.IsComplete;
			Priority = t.Priority;
			// CreateDate keeps its time of day; only DueDate is trimmed.
			CreateDate = t.CreateDate;
			// Assigned through the property, so a due date carrying a time is cut to midnight here
			// too.
			DueDate = t.DueDate;
			Text = t.Text;
		}

		/// <summary>
		/// A reference to a future date that should be used when alerting the user, or null if no
		/// due date.<br />
		/// Setting this value automatically trims the time stamp portion of the date value
		/// </summary>
		public DateTime? DueDate
		{
			get { return _dueDate; }
			// Null stays null. Otherwise .Date keeps the day and the Kind and zeroes the time, so
			// 15:30 on a day becomes 00:00 on that same day.
			set { _dueDate = value == null ? value : value.Value.Date; }
		}

	    #endregion Construction and tear-down
	}

	/// <summary>
	/// Represent a task identifier. The default task identifier is an <b>int</b>.
	/// This structure provides type safety and a default (invalid) value.
	/// </summary>
	public struct TaskID : IEquatable<TaskID>, IEquatable<int>
	{
		/// <summary>
		/// Integral representation of the task identifier.
		/// </summary>
		private int _id;

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskID">TaskID</see> struct.
		/// </summary>
		/// <param name="id">The integral representation of the TaskID</param>
		private TaskID(int id)
		{
			// TaskID has no None or IsValid, and the default struct holds 0.
			_id = id;
		}

        #region Implicit type conversions
        /// <summary>
        /// An implicit conversion between the structure <see cref="TaskID">TaskID</see>
        /// and an integer.
        /// </summary>
        /// <param name="id">The TaskID to convert</param>
        /// <returns>An integral representation of the TaskID</returns>
        public static implicit operator int(TaskID id)
        {
            return id._id;
        }
        /// <summary>
        /// An implicit conversion between an integer and the
        /// structure <see cref="TaskID">TaskID</see>.
        /// </summary>
        /// <param name="id">The integer to convert</param>
        /// <returns>A <see cref="TaskID">TaskID</see> structure</returns>
        public static implicit operator TaskID(int id)
        {
			// Any int is accepted, including 0 and negatives.
			return new TaskID(id);
		}
        #endregion Implicit type conversions

        #region Object equality and compare
		/// <summary>
		/// Returns a string representation of the <see cref="TaskID">TaskID</see>.
		/// </summary>
		/// <returns>A string</returns>
		public override string ToString()
		{
			return _id.ToString();
		}

		/// <summary>
		/// Compare this instance of a <see cref="TaskID">TaskID</see> to an object.
		/// </summary>
		/// <param name="obj">The object to test</param>
		/// <returns><b>True</b> if the <see cref="TaskID">TaskID</see> and the object
		/// are equals</returns>
		public override bool Equals(object obj)
		{
			if (obj is TaskID)
				return Equals((TaskID) obj);
			// A boxed int goes to Equals(int), and any other type gives false.
			return (obj is int ? Equals((int) obj) : false);
		}
		/// <summary>
		/// Return a hash code for a <see cref="TaskID">TaskID</see>
		/// </summary>
		/// <returns>A hash code</returns>
		public override int GetHashCode()
		{
			// The hash is the id itself, the same value int.GetHashCode gives.
			return _id;
		}
		/// <summary>
		/// Compare this instance of a <see cref="TaskID">TaskID</see> to another
		/// instance.
		/// </summary>
		/// <param name="other">The <see cref="TaskID">TaskID</see> to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(TaskID other)
		{
			return (_id == other._id);
		}
		/// <summary>
		/// Compare this instance of a <see cref="TaskID">TaskID</see> to an integer.
		/// </summary>
		/// <param name="other">The int to test</param>
		/// <returns><b>True</b> if the two instances are equals</returns>
		public bool Equals(int other)
		{
			// Lets a TaskID be compared with a raw int without conversion.
			return (_id == other);
		}
		#endregion Object equality and compare
	}
}
