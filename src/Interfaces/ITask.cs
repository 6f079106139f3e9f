/*
 * Describes a task with text, priority, optional due date, read-only creation date and completion
 * flags.
 */
using System;

namespace TaldaTor.Shared.Interfaces
{
	public interface ITask : IIdentifiable<TaskID>, ICategorized2<string>
	{
		string Text { get;set;}
		int Priority { get;set;}
		DateTime? DueDate { get;set;}
		DateTime CreateDate{ get;}
		bool IsComplete { get;set;}
		bool IsSystemTask { get;}
	}
}
