using System.Collections ;
using System.Threading ;
namespace Photomatix.Misc
{
  /// <summary>
  /// Queue shared between threads; Dequeue waits until an item is available
  /// </summary>
  public class ThreadSafeQueue
  {
    private Queue queue = new Queue () ;
    public ThreadSafeQueue ()
    {
    }
    public object Dequeue ()
    {
      lock ( queue )
      {
        // A loop, not an if: PulseAll wakes every waiter, and another may take the item first.
        while ( queue.Count == 0 )
        {
          Monitor.Wait ( queue ) ;
        }
        return queue.Dequeue () ;
      }
    }
    public void Enqueue ( object obj )
    {
      lock ( queue )
      {
        queue.Enqueue ( obj ) ;
        Monitor.PulseAll ( queue ) ;
      }
    }
  }
} // namespace
