/*
 * Wraps a concurrent string queue with a one-shot completion signal: producers enqueue, consumers
 * poll TryDequeue, and WaitForCompletion blocks until SignalCompletion is called.
 */
using System.Collections.Concurrent;
using System.Threading;

namespace FenlaLin.Component.Services
{
    public class InMemoryQueue
    {
        private readonly ConcurrentQueue<string> _queue = new();
        /// <summary>
        /// Starts unset; nothing here resets it, so once set every later wait returns at once.
        /// </summary>
        private readonly ManualResetEventSlim _completionEvent = new(false);

        public void Enqueue(string message)
        {
            _queue.Enqueue(message);
        }
        public bool TryDequeue(out string message)
        {
            return _queue.TryDequeue(out message);
        }
        public void SignalCompletion()
        {
            _completionEvent.Set();
        }
        public void WaitForCompletion()
        {
            _completionEvent.Wait();
        }
    }
}
