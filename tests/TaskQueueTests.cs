/*
 * Checks that the static TaskQueue.dequeue blocks on an empty queue until another thread enqueues,
 * and that items then leave in FIFO order.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class TaskQueueTests
    {
        [Fact]
        public void DequeueBlocksUntilEnqueueThenKeepsOrder()
        {
            object received = null;
            var consumer = new Thread(() => received = TaskQueue.TaskQueue.dequeue());
            consumer.Start();

            // A false result means the consumer is still waiting after 200 ms with nothing queued.
            Assert.False(consumer.Join(200));
            TaskQueue.TaskQueue.enqueue("first");
            Assert.True(consumer.Join(5000));
            Assert.Equal("first", received);

            // The queue is static, so this relies on the first dequeue having left it empty.
            TaskQueue.TaskQueue.enqueue(1);
            TaskQueue.TaskQueue.enqueue(2);
            TaskQueue.TaskQueue.enqueue(3);
            Assert.Equal(1, TaskQueue.TaskQueue.dequeue());
            Assert.Equal(2, TaskQueue.TaskQueue.dequeue());
            Assert.Equal(3, TaskQueue.TaskQueue.dequeue());
        }
    }
}
