// Stand-in for the phone's UI thread: one thread runs the Dispatcher's queue, its timers and a layout pass that raises Loaded.
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace WindowsPhone.StandIn
{
    internal sealed class UiThread : IDisposable
    {
        private readonly Thread _thread;
        private readonly Dispatcher _dispatcher;
        private readonly UiSynchronizationContext _context;
        private volatile bool _busy, _stopped, _layoutPending;

        public UiThread()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            _dispatcher = new Dispatcher(_thread);
            _context = new UiSynchronizationContext(_dispatcher);
            Dispatcher.Main = _dispatcher;
            _thread.Start();
        }

        /// <summary>The root of the visual tree the layout pass walks (the app's frame).</summary>
        public Func<UIElement> Root { get; set; }

        /// <summary>Runs work on the UI thread and waits for it; its exception comes back here.</summary>
        public T Invoke<T>(Func<T> work)
        {
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                _dispatcher.Enqueue(() =>
                {
                    try { result = work(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        /// <summary>
        /// Waits until the UI thread has nothing to do: no queued work, no layout pending, no download or service call under way
        /// (operations counted by the thread's SynchronizationContext), and no timer due within a second that has not ticked since
        /// the wait began. Gives up after the limit.
        /// </summary>
        public bool WaitIdle(TimeSpan limit)
        {
            DateTime start = DateTime.UtcNow, end = start + limit;
            int quiet = 0;
            while (DateTime.UtcNow < end)
            {
                DateTime soon = DateTime.UtcNow.AddSeconds(1);
                bool idle = !_busy && !_layoutPending && _dispatcher.QueueLength == 0 && _context.Outstanding == 0
                    && !_dispatcher.Timers.Any(t => t.IsEnabled && t.Due <= soon && t.LastTick < start);
                quiet = idle ? quiet + 1 : 0;
                if (quiet >= 3)
                    return true;
                Thread.Sleep(10);
            }
            return false;
        }

        public void Dispose()
        {
            _stopped = true;
            lock (_dispatcher.SyncRoot)
                Monitor.PulseAll(_dispatcher.SyncRoot);
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(_context);
            while (!_stopped)
            {
                _busy = true;
                Action work;
                if (_dispatcher.TryDequeue(out work))
                {
                    Run(work);
                    _layoutPending = true;
                    continue;
                }
                DispatcherTimer due = _dispatcher.Timers.Where(t => t.IsEnabled && t.Due <= DateTime.UtcNow).OrderBy(t => t.Due).FirstOrDefault();
                if (due != null)
                {
                    Run(due.RaiseTick);
                    _layoutPending = true;
                    continue;
                }
                if (_layoutPending)
                {
                    Run(LayoutPass);
                    _layoutPending = _dispatcher.QueueLength > 0;
                    continue;
                }
                _busy = false;
                lock (_dispatcher.SyncRoot)
                {
                    if (_dispatcher.QueueLength == 0 && !_stopped)
                        Monitor.Wait(_dispatcher.SyncRoot, 5);
                }
            }
        }

        private void Run(Action work)
        {
            try
            {
                work();
            }
            catch (Exception ex)
            {
                Screen.Show("unhandled exception: " + ex);
            }
        }

        /// <summary>What layout does for the code: every element newly in the tree hears Loaded, parents first.</summary>
        private void LayoutPass()
        {
            UIElement root = Root == null ? null : Root();
            if (root != null)
                Load(root);
        }

        private static void Load(UIElement element)
        {
            if (!element.IsLoaded)
            {
                element.IsLoaded = true;
                if (element is FrameworkElement)
                    ((FrameworkElement)element).OnLoaded();
            }
            foreach (UIElement child in element.VisualChildren.ToList())
                Load(child);
        }
    }

    /// <summary>Posts continuations (WebClient, WCF clients, awaits) to the UI thread and counts the operations under way.</summary>
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher _dispatcher;
        private int _outstanding;

        public UiSynchronizationContext(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        public int Outstanding
        {
            get { return Volatile.Read(ref _outstanding); }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            _dispatcher.Enqueue(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (_dispatcher.CheckAccess())
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                _dispatcher.Enqueue(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref _outstanding);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _outstanding);
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
