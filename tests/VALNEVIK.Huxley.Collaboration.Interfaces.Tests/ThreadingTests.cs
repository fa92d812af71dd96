/*
 * Tests how ThreadProcessingContext and WorkerRoleProcessingContext gate work through a
 * synchronization-context behaviour. MostAtOnce starts four threads that each hand a timed work
 * item to the gate, and it records the highest number of items running together, so a gate
 * admitting n workers should report n. Context and Worker are thin subclasses that expose
 * StartProcessWhenReady and Count. The cancellation tests check that CancelAll stops later work
 * from running and releases threads already blocked, both when it is called from inside a work
 * item and from another thread.
 */
using System;
using System.Linq;
using System.Threading;
using Xunit;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Tests
{
    public class ThreadingTests
    {
        private class Context : ThreadProcessingContext
        {
            public Context(ISynchronizationContextBehaviour synchContext)
            {
                SynchContext = synchContext;
            }

            public void Process(Action doWork)
            {
                StartProcessWhenReady(doWork);
            }

            /// <summary>
            /// The cancellation test waits for this to reach holders plus waiters, so Count must
            /// include calls that are running as well as calls that are blocked.
            /// </summary>
            public int Queued => Count;
        }

        private class Worker : WorkerRoleProcessingContext
        {
            public Action Work { get; set; }

            public override void Run()
            {
                StartProcessWhenReady(Work);
            }

            public override void InvokeCompensateAction()
            {
            }

            public override void Stop()
            {
            }
        }

        private const int Threads = 4;

        private static int MostAtOnce(Action<Action> process)
        {
            int inside = 0, most = 0;
            var threads = Enumerable.Range(0, Threads).Select(_ => new Thread(() => process(() =>
            {
                // Each item increments a shared counter atomically, records the maximum under a
                // lock, and sleeps 250 ms so items admitted together overlap long enough to be
                // seen.
                var now = Interlocked.Increment(ref inside);
                lock (typeof(ThreadingTests))
                {
                    most = Math.Max(most, now);
                }
                Thread.Sleep(250);
                Interlocked.Decrement(ref inside);
            }))).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());
            return most;
        }

        [Fact]
        public void EachContextLetsInOnlyItsWorkerCount()
        {
            // A single-thread context admits one item and MultiThread(2) admits two. MultiThread
            // with no argument must let all four threads in together, and a negative worker count
            // is rejected.
            Assert.Equal(1, MostAtOnce(new Context(SynchronizationContextFactory.CreateSingleThread()).Process));
            Assert.Equal(2, MostAtOnce(new Context(SynchronizationContextFactory.CreateMultiThread(2)).Process));
            Assert.Equal(Threads, MostAtOnce(new Context(SynchronizationContextFactory.CreateMultiThread()).Process));
            Assert.Throws<ArgumentOutOfRangeException>(() => SynchronizationContextFactory.CreateMultiThread(-1));
        }

        [Fact]
        public void WorkerRoleRunsItsWorkOneAtATime()
        {
            var worker = new Worker();

            // Four threads call Run on the same worker at once, yet no two work items may overlap.
            Assert.Equal(1, MostAtOnce(work =>
            {
                worker.Work = work;
                worker.Run();
            }));
        }

        [Fact]
        public void NoWorkRunsAfterCancelAll()
        {
            foreach (var synchContext in new[] { SynchronizationContextFactory.CreateSingleThread(), SynchronizationContextFactory.CreateMultiThread(2) })
            {
                var context = new Context(synchContext);
                var ranAfterCancel = false;

                // CancelAll runs as a work item while it holds the slot. The next Process call
                // must then return without running its work.
                context.Process(context.CancelAll);
                context.Process(() => ranAfterCancel = true);

                Assert.False(ranAfterCancel);
            }
        }

        [Fact]
        public void CancelAllFromAnotherThreadLetsEveryWaiterGo()
        {
            foreach (var workers in new[] { 1, 2 })
            {
                var context = new Context(SynchronizationContextFactory.CreateMultiThread(workers));
                var holding = new CountdownEvent(workers);
                var finish = new ManualResetEventSlim();
                var ranAfterCancel = false;
                // Holders take every worker slot and block on finish. Waiters start only after all
                // holders have signalled, so they have to queue behind them.
                var holders = Enumerable.Range(0, workers).Select(_ => new Thread(() => context.Process(() => { holding.Signal(); finish.Wait(); })) { IsBackground = true }).ToList();
                var waiters = Enumerable.Range(0, 2).Select(_ => new Thread(() => context.Process(() => ranAfterCancel = true)) { IsBackground = true }).ToList();

                holders.ForEach(t => t.Start());
                holding.Wait();
                waiters.ForEach(t => t.Start());
                while (context.Queued < workers + waiters.Count) Thread.Sleep(10);
                Thread.Sleep(100);

                // Cancellation comes from the test thread while the holders still hold their
                // slots. Every thread must then finish within five seconds, and no waiter may run
                // its work.
                context.CancelAll();
                finish.Set();

                Assert.All(holders.Concat(waiters), t => Assert.True(t.Join(5000)));
                Assert.False(ranAfterCancel);
            }
        }
    }
}
