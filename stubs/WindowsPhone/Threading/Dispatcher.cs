// Stand-in for Silverlight's System.Windows.Threading.Dispatcher and DispatcherTimer: work and timer ticks queued for the phone's one UI thread.
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public sealed class DispatcherOperation
    {
    }

    public sealed class Dispatcher
    {
        private static Dispatcher _main;
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly List<DispatcherTimer> _timers = new List<DispatcherTimer>();
        private readonly Thread _thread;

        internal Dispatcher(Thread thread)
        {
            _thread = thread;
        }

        /// <summary>The UI thread's dispatcher (Deployment.Current.Dispatcher); the phone's UI thread sets it when it starts.</summary>
        internal static Dispatcher Main
        {
            get
            {
                // Until the UI thread assigns Main, whichever thread reads it first becomes the
                // dispatcher's thread, so CheckAccess is true on that thread; on the phone,
                // Deployment.Current.Dispatcher is always tied to the UI thread.
                if (_main == null)
                    Interlocked.CompareExchange(ref _main, new Dispatcher(Thread.CurrentThread), null);
                return _main;
            }
            set { _main = value; }
        }

        internal object SyncRoot
        {
            get { return _queue; }
        }

        public bool CheckAccess()
        {
            return Thread.CurrentThread == _thread;
        }

        public DispatcherOperation BeginInvoke(Action a)
        {
            Enqueue(a);
            return new DispatcherOperation();
        }

        internal void Enqueue(Action action)
        {
            lock (_queue)
            {
                _queue.Enqueue(action);
                Monitor.PulseAll(_queue);
            }
        }

        internal bool TryDequeue(out Action action)
        {
            lock (_queue)
            {
                action = _queue.Count > 0 ? _queue.Dequeue() : null;
                return action != null;
            }
        }

        internal int QueueLength
        {
            get { lock (_queue) return _queue.Count; }
        }

        internal List<DispatcherTimer> Timers
        {
            get { lock (_queue) return new List<DispatcherTimer>(_timers); }
        }

        internal void AddTimer(DispatcherTimer timer)
        {
            lock (_queue)
            {
                if (!_timers.Contains(timer))
                    _timers.Add(timer);
                Monitor.PulseAll(_queue);
            }
        }

        internal void RemoveTimer(DispatcherTimer timer)
        {
            lock (_queue)
                _timers.Remove(timer);
        }
    }

    public class DispatcherTimer
    {
        private readonly Dispatcher _dispatcher = Dispatcher.Main;

        public TimeSpan Interval { get; set; }

        public bool IsEnabled { get; private set; }

        public event EventHandler Tick;

        /// <summary>When the next tick is due (UTC), while enabled.</summary>
        internal DateTime Due { get; private set; }

        /// <summary>When it last ticked (UTC).</summary>
        internal DateTime LastTick { get; private set; }

        public void Start()
        {
            Due = DateTime.UtcNow + Interval;
            IsEnabled = true;
            _dispatcher.AddTimer(this);
        }

        public void Stop()
        {
            IsEnabled = false;
            _dispatcher.RemoveTimer(this);
        }

        internal void RaiseTick()
        {
            LastTick = DateTime.UtcNow;
            Due = LastTick + Interval;
            if (Tick != null)
                Tick(this, EventArgs.Empty);
        }
    }
}
