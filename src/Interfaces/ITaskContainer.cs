/*
 * Exposes the TaskManager holding an implementer's tasks.
 */
namespace TaldaTor.Shared.Interfaces
{
	public interface ITaskContainer
	{
		TaskManager Tasks {get;}
	}
}
