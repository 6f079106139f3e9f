/*
 * Abstract Manager2 base for tasks, keyed by TaskID with TaskData, that passes its cache on to the
 * base.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class TaskManager : Manager2<TaskID, ITask, TaskData>
  {
    public TaskManager(MyCache<ITask> cache) : base(cache)
    {
    }
  }
}
