/*
 * Runs an async factory once, on first access, through Task.Factory.StartNew. Unwrap flattens the
 * nested task, so awaiting the instance yields T.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace TaldaTor.Shared
{


    public class AsyncLazy<T> : Lazy<Task<T>>
    {
        public AsyncLazy(Func<Task<T>> taskFactory) : base(() =>
           System.Threading.Tasks.TaskExtensions.Unwrap(Task.Factory.StartNew(taskFactory)))
        { }


        public TaskAwaiter<T> GetAwaiter()
        {
            return Value.GetAwaiter();
        }
    }
}
