/*
 * A process-wide blocking queue: enqueue stores an object and signals a counting semaphore, and
 * dequeue waits on that semaphore until an item exists.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace TaskQueue
{    
    public static class TaskQueue
    {
        static System.Collections.Queue taskQueue = System.Collections.Queue.Synchronized(new System.Collections.Queue());
        private static SemaphoreSlim queuedItems = new SemaphoreSlim(0);

        public static void enqueue(object task)
        {
            taskQueue.Enqueue(task);
            // Releasing only after the item is stored means a waiting consumer always finds
            // something to dequeue.
            queuedItems.Release();
        }
        public static object dequeue()
        {
            queuedItems.Wait();
            return taskQueue.Dequeue();
        }
    }
}
