/*
 * Shared dispatcher and its thread ID, which the weak-reference caches use to schedule cleanup.
 */
using System.Windows.Threading;

namespace TaldaTor.Shared
{
  public static class WeakRefDictionaryCacheHelper
  {
    public static Dispatcher Dipsatcher { get; set; }
    public static int DispatcherThreadId { get; set; }
  }
}
