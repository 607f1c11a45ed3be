// Stand-in for the phone's UI thread: one loop thread with a work queue, as MAUI's dispatcher and SynchronizationContext.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Sporty.Device;

/// <summary>
/// Queues work for the thread that created the loop and runs it only inside Pump or Run, so
/// dispatched calls, posted continuations and LoopTimer ticks all go through one queue in order.
/// </summary>
public sealed class Loop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<(Action Work, bool Tick)> _queue = new();
    readonly int _threadId = Environment.CurrentManagedThreadId;
    public Action<Exception> OnError = e => Console.WriteLine($"[error] {e.GetType().Name}: {e.Message}");

    public void Enqueue(Action work, bool tick = false) => _queue.Add((work, tick));
    public override void Post(SendOrPostCallback d, object? state) => Enqueue(() => d(state));
    public override void Send(SendOrPostCallback d, object? state)
    {
        if (!IsDispatchRequired) { d(state); return; }
        using var done = new ManualResetEventSlim();
        Enqueue(() => { try { d(state); } finally { done.Set(); } });
        done.Wait();
    }
    public override SynchronizationContext CreateCopy() => this;

    public bool IsDispatchRequired => Environment.CurrentManagedThreadId != _threadId;
    public bool Dispatch(Action action) { Enqueue(action); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        _ = Task.Delay(delay).ContinueWith(_ => Enqueue(action));
        return true;
    }
    public IDispatcherTimer CreateTimer() => new LoopTimer(this);
    /// <summary>
    /// This gives the loop on any thread, whereas MAUI gives null on a thread that has no
    /// dispatcher.
    /// </summary>
    public IDispatcher? GetForCurrentThread() => this;

    // Runs queued work until none has come for idleMs (timer ticks do not count as work), or maxMs has passed.
    public void Pump(int idleMs, int maxMs)
    {
        var end = DateTime.UtcNow.AddMilliseconds(maxMs);
        var lastWork = DateTime.UtcNow;
        while (DateTime.UtcNow < end)
        {
            var wait = (int)Math.Min((end - DateTime.UtcNow).TotalMilliseconds, (lastWork.AddMilliseconds(idleMs) - DateTime.UtcNow).TotalMilliseconds);
            if (wait <= 0 && _queue.Count == 0 && HttpWatch.InFlight == 0) return;
            if (!_queue.TryTake(out var item, Math.Max(wait, 10))) continue;
            if (!item.Tick) lastWork = DateTime.UtcNow;
            Run(item.Work);
        }
    }

    public void Run(Action work)
    {
        // An exception from the work goes to OnError and the loop carries on, whereas on the phone
        // an unhandled exception on the UI thread ends the app.
        try { work(); }
        catch (Exception e) { OnError(e); }
    }
}

public sealed class LoopTimer(Loop loop) : IDispatcherTimer
{
    Timer? _timer;
    public TimeSpan Interval { get; set; } = TimeSpan.FromMilliseconds(1000);
    public bool IsRepeating { get; set; } = true;
    public bool IsRunning => _timer != null;
    public event EventHandler? Tick;

    public void Start()
    {
        Stop();
        var ms = Math.Max(1, (long)Interval.TotalMilliseconds);
        _timer = new Timer(_ => loop.Enqueue(() =>
        {
            if (_timer == null) return;
            if (!IsRepeating) Stop();
            Tick?.Invoke(this, EventArgs.Empty);
        }, tick: true), null, ms, IsRepeating ? ms : Timeout.Infinite);
    }

    public void Stop() { _timer?.Dispose(); _timer = null; }
}

// Counts the app's HTTP requests in flight, so a pump waits for their answers; while the phone is offline a request fails here.
public sealed class HttpWatch : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object?>>
{
    public static int InFlight;
    public static void Start() => System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
    public void OnNext(System.Diagnostics.DiagnosticListener l) { if (l.Name == "HttpHandlerDiagnosticListener") l.Subscribe(this); }
    public void OnNext(KeyValuePair<string, object?> e)
    {
        if (e.Key == "System.Net.Http.HttpRequestOut.Start")
        {
            Essentials.Network.Connect(e.Value?.GetType().GetProperty("Request")?.GetValue(e.Value) as HttpRequestMessage);
            Interlocked.Increment(ref InFlight);
        }
        else if (e.Key == "System.Net.Http.HttpRequestOut.Stop") Interlocked.Decrement(ref InFlight);
    }
    public void OnCompleted() { }
    public void OnError(Exception error) { }
}
