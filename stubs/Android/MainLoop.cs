// Stands in for Android's main (UI) thread: its Looper with message queue and delayed messages,
// the SynchronizationContext awaits return to, and the Choreographer that drives Forms' Ticker.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>One thread that runs posted work and due timers, in order. Lives for the process.</summary>
    internal sealed class MainLoop
    {
        sealed class Timer { public TimeSpan Due, Interval; public Func<bool> Callback; }

        readonly object _lock = new object();
        readonly Queue<Action> _queue = new Queue<Action>();
        readonly List<Timer> _timers = new List<Timer>();
        readonly Stopwatch _clock = Stopwatch.StartNew();
        readonly Thread _thread;
        bool _busy;

        public MainLoop(Action<Exception> onError)
        {
            _thread = new Thread(() => Run(onError)) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        public bool IsCurrentThread => Thread.CurrentThread == _thread;

        public void Post(Action action)
        {
            lock (_lock) { _queue.Enqueue(action); Monitor.PulseAll(_lock); }
        }

        /// <summary>Runs callback after interval, again after each interval while it returns true.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (_lock)
            {
                _timers.Add(new Timer { Due = _clock.Elapsed + interval, Interval = interval, Callback = callback });
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>Drops queued work and timers (a previous app's), as a new process would start without them.</summary>
        public void Clear()
        {
            lock (_lock) { _queue.Clear(); _timers.Clear(); }
        }

        /// <summary>True once nothing is queued or running and no timer is due within quiet; false on timeout.</summary>
        public bool WaitIdle(TimeSpan timeout, TimeSpan quiet)
        {
            if (IsCurrentThread) throw new InvalidOperationException("WaitIdle on the main loop would wait for itself.");
            var end = _clock.Elapsed + timeout;
            lock (_lock)
            {
                while (true)
                {
                    var now = _clock.Elapsed;
                    if (!_busy && _queue.Count == 0 && !_timers.Exists(t => t.Due - now <= quiet)) return true;
                    if (now >= end) return false;
                    Monitor.Wait(_lock, TimeSpan.FromMilliseconds(Math.Min(20, (end - now).TotalMilliseconds + 1)));
                }
            }
        }

        void Run(Action<Exception> onError)
        {
            SynchronizationContext.SetSynchronizationContext(new LoopContext(this));
            while (true)
            {
                Action next = null;
                lock (_lock)
                {
                    _busy = false;
                    Monitor.PulseAll(_lock);
                    while (next == null)
                    {
                        if (_queue.Count > 0) { next = _queue.Dequeue(); break; }
                        Timer due = null;
                        foreach (var t in _timers) if (due == null || t.Due < due.Due) due = t;
                        var wait = due == null ? Timeout.Infinite : (int)Math.Ceiling((due.Due - _clock.Elapsed).TotalMilliseconds);
                        if (due != null && wait <= 0)
                        {
                            _timers.Remove(due);
                            next = () => { if (due.Callback()) Reschedule(due); };
                        }
                        else Monitor.Wait(_lock, wait);
                    }
                    _busy = true;
                }
                try { next(); }
                catch (Exception e) { onError(e); }
            }
        }

        void Reschedule(Timer t)
        {
            lock (_lock) { t.Due = _clock.Elapsed + t.Interval; _timers.Add(t); }
        }

        sealed class LoopContext : SynchronizationContext
        {
            readonly MainLoop _loop;
            public LoopContext(MainLoop loop) => _loop = loop;
            public override void Post(SendOrPostCallback d, object state) => _loop.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (_loop.IsCurrentThread) d(state);
                else Host.Invoke(() => d(state));
            }
            public override SynchronizationContext CreateCopy() => this;
        }
    }

    /// <summary>Forms' animation clock, ticking every 16 ms on the main loop while animations run.</summary>
    internal sealed class LoopTicker : Ticker
    {
        readonly MainLoop _loop;
        object _run; // the running tick chain; replaced or cleared to stop it

        public LoopTicker(MainLoop loop) => _loop = loop;

        protected override void EnableTimer()
        {
            var run = _run = new object();
            _loop.StartTimer(TimeSpan.FromMilliseconds(16), () =>
            {
                if (run != _run) return false;
                SendSignals();
                return run == _run;
            });
        }

        protected override void DisableTimer() => _run = null;
    }
}
