/*
 * Runs actions in order after a main task. While MainTask or the last queued continuation is
 * unfinished, each Continue call chains a new continuation onto the newest one; once that has
 * completed, actions run synchronously on the calling thread. A queued continuation checks its
 * cancellation token before running the action and uses TaskContinuationOptions.None, so it does
 * not depend on how its predecessor ended. IgnoreExceptions observes faults in the chain. Without
 * an explicit scheduler, continuations run on the scheduler of the caller's synchronization
 * context.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace TaldaTor.Shared
{
  /// <summary>
  /// Provides the simple ContinueWith- Queue functionality.
  /// </summary>
  public class TaskContinueWithQueue
  {
    /// <summary>
    /// Tail of the continuation chain; it is null before anything is queued and is reset to null
    /// once it has completed.
    /// </summary>
    private Task _lastContinueAction;

    public TaskContinueWithQueue()
    {
    }

    /// <summary>
    /// While MainTask is null and no chain is pending, every action runs immediately.
    /// </summary>
    public Task MainTask { get; set; }

    public void Continue(Action action, CancellationToken cancelToken)
    {
      if (CanBeExecutedImmediatly == true)
      {
        action();
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          action();
        }, cancelToken);
      }
    }

    public void Continue(Action action, CancellationToken cancelToken, TaskScheduler scheduler)
    {
      if (CanBeExecutedImmediatly == true)
      {
        // The scheduler and token apply only to queued actions; an immediate action runs on the
        // calling thread without a cancellation check.
        action();
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          action();
        }, cancelToken, scheduler);
      }
    }

    public void Continue(Action<Task> action, CancellationToken cancelToken, TaskScheduler scheduler)
    {
      if (CanBeExecutedImmediatly == true)
      {
        // On the immediate path the action receives null instead of a task, so it must accept a
        // null argument.
        action(null);
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          action(t);
        }, cancelToken, scheduler);
      }
    }

    public void Continue(Action<Task> action, CancellationToken cancelToken)
    {
      if (CanBeExecutedImmediatly == true)
      {
        action(null);
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          action(t);
        }, cancelToken);
      }
    }

    public void Continue<Result>(Func<Result> action, CancellationToken cancelToken)
    {
      if (CanBeExecutedImmediatly == true)
      {
        // The Func's result is discarded on both paths; queuing it only makes the chain link a
        // Task of Result.
        action();
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          return action();
        }, cancelToken);
      }
    }

    public void Continue<Result>(Func<Result> action, CancellationToken cancelToken, TaskScheduler scheduler)
    {
      if (CanBeExecutedImmediatly == true)
      {
        action();
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          return action();
        }, cancelToken, scheduler);
      }
    }

    public void Continue<T>(Action<T> action, T param, CancellationToken cancelToken)
    {
      if (CanBeExecutedImmediatly == true)
      {
        action(param);
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          action(param);
        }, cancelToken);
      }
    }

    public void Continue<T, T1>(Action<T, T1> action, T param1, T1 param2, CancellationToken cancelToken)
    {
      if (CanBeExecutedImmediatly == true)
      {
        action(param1, param2);
      }
      else
      {
        ScheduleTask((t) =>
        {
          cancelToken.ThrowIfCancellationRequested();
          action(param1, param2);
        }, cancelToken);
      }
    }

    private void ScheduleTask(Action<Task> continueAction, CancellationToken cancelToken)
    {
      // FromCurrentSynchronizationContext throws InvalidOperationException when the calling thread
      // has no synchronization context, so these overloads need a context such as a UI thread.
      ScheduleTask(continueAction, cancelToken, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void ScheduleTask<TResult>(Func<Task, TResult> continueAction, CancellationToken cancelToken)
    {
      ScheduleTask(continueAction, cancelToken, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void ScheduleTask(Action<Task> continueAction, CancellationToken cancelToken, TaskScheduler scheduler)
    {
      if (_lastContinueAction != null)
      {
        // Each new continuation is attached to the previous one, so queued actions start in the
        // order they were queued.
        _lastContinueAction = _lastContinueAction.ContinueWith(continueAction, cancelToken, TaskContinuationOptions.None, scheduler).IgnoreExceptions();
      }
      else
      {
        _lastContinueAction = MainTask.ContinueWith(continueAction, cancelToken, TaskContinuationOptions.None, scheduler).IgnoreExceptions();
      }
    }

    private void ScheduleTask<TResult>(Func<Task, TResult> continueAction, CancellationToken cancelToken, TaskScheduler scheduler)
    {
      if (_lastContinueAction != null)
      {
        _lastContinueAction = _lastContinueAction.ContinueWith(continueAction, cancelToken, TaskContinuationOptions.None, scheduler).IgnoreExceptions<TResult>();
      }
      else
      {
        _lastContinueAction = MainTask.ContinueWith(continueAction, cancelToken, TaskContinuationOptions.None, scheduler).IgnoreExceptions<TResult>();
      }
    }

    public bool CanBeExecutedImmediatly
    {
      get
      {
        bool retVal = false;
        if (_lastContinueAction != null)
        {
          // The getter has side effects: a completed tail or main task is dropped here. For
          // example, once MainTask completes, the first read sets it to null and returns true, and
          // later reads return true through the final branch.
          retVal = _lastContinueAction.IsCompleted;
          if (retVal == true)
          {
            _lastContinueAction = null;
          }
        }
        else if (MainTask != null)
        {
          retVal = MainTask.IsCompleted;
          if (retVal == true)
          {
            MainTask = null;
          }
        }
        else
        {
          retVal = true;
        }

        return retVal;
      }
    }
  }

  public static class TaskExtensions
  {
    /// <summary>
    /// An OnlyOnFaulted continuation that reads Exception marks the fault as observed, so it is not
    /// reported as an unobserved task exception. The original task is returned so the caller can
    /// keep chaining from it.
    /// </summary>
    public static Task IgnoreExceptions(this Task task)
    {
      task.ContinueWith(
          t => { var ignored = t.Exception; },
          TaskContinuationOptions.OnlyOnFaulted |
          TaskContinuationOptions.ExecuteSynchronously);
      return task;
    }

    public static Task<T> IgnoreExceptions<T>(this Task<T> task)
    {
      task.ContinueWith(
        t => { var ignored = t.Exception; },
        TaskContinuationOptions.OnlyOnFaulted |
        TaskContinuationOptions.ExecuteSynchronously);
      return task;
    }

    /// <summary>
    /// This observes faults the same way but returns nothing, for tasks whose completion is not
    /// awaited.
    /// </summary>
    public static void Forget(this Task task)
    {
      task.ContinueWith(
        t => { var ignored = t.Exception; },
        TaskContinuationOptions.OnlyOnFaulted |
        TaskContinuationOptions.ExecuteSynchronously);
    }
  }
}
