// Stand-in for Android.OS of Mono.Android: the main looper is one UI thread on this machine; Handler posts to it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Android.OS
{
    public enum BatteryProperty { ChargeCounter = 1, CurrentNow = 2, CurrentAverage = 3, Capacity = 4, EnergyCounter = 5 }

    /// <summary>The machine's battery: its charge from /sys/class/power_supply; a machine without one is on mains (100%).</summary>
    public class BatteryManager : Java.Lang.Object
    {
        public int GetIntProperty(int id)
        {
            // Only Capacity is read here; every other property gives int.MinValue, where Android
            // gives int.MinValue only for a property it cannot report.
            if (id != (int)BatteryProperty.Capacity)
                return int.MinValue;
            const string supplies = "/sys/class/power_supply";
            if (System.IO.Directory.Exists(supplies))
            {
                foreach (var dir in System.IO.Directory.GetDirectories(supplies))
                {
                    string capacity = System.IO.Path.Combine(dir, "capacity");
                    if (System.IO.File.Exists(capacity) && int.TryParse(System.IO.File.ReadAllText(capacity).Trim(), out int percent))
                        return percent;
                }
            }
            return 100;
        }
    }

    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void PutString(string key, string value) => values[key] = value;
        public string GetString(string key) => values.TryGetValue(key, out var v) ? v as string : null;
        public void PutInt(string key, int value) => values[key] = value;
        public int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public bool ContainsKey(string key) => values.ContainsKey(key);
        public ICollection<string> KeySet() => values.Keys;
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        internal void Put(string key, object value) => values[key] = value;
    }

    public interface IBinder : Java.Lang.IJavaObject { }
    public interface IParcelable : Java.Lang.IJavaObject { }

    /// <summary>A message queue with one thread; the main looper is the UI thread of the device.</summary>
    public class Looper : Java.Lang.Object
    {
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private readonly Thread thread;
        private static Looper mainLooper;
        private static readonly object sync = new object();

        [ThreadStatic] private static Looper current;

        internal Looper(string name)
        {
            thread = new Thread(Loop) { IsBackground = true, Name = name };
            thread.Start();
        }

        public static Looper MainLooper
        {
            get
            {
                lock (sync)
                {
                    return mainLooper ?? (mainLooper = new Looper("main"));
                }
            }
        }

        public static Looper MyLooper() => current;

        public Thread Thread => thread;

        public bool IsCurrentThread => System.Threading.Thread.CurrentThread == thread;

        private void Loop()
        {
            current = this;
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    if (!Android.Runtime.AndroidEnvironment.RaiseThrowable(ex))
                        Console.Error.WriteLine("[device] unhandled on " + thread.Name + ": " + ex);
                }
            }
        }

        internal void Enqueue(Action action)
        {
            if (!queue.IsAddingCompleted)
                queue.Add(action);
        }

        /// <summary>Runs the action on this looper and waits for it.</summary>
        public void Invoke(Action action)
        {
            if (IsCurrentThread) { action(); return; }
            var done = new ManualResetEventSlim();
            Exception error = null;
            Enqueue(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
            done.Wait();
            if (error != null) throw new AggregateException(error);
        }

        /// <summary>Waits until everything posted so far has run.</summary>
        public void WaitIdle(int rounds = 3)
        {
            for (int i = 0; i < rounds; i++)
                Invoke(() => { });
        }

        /// <summary>
        /// Both quit methods let actions already queued still run, unlike Android, where Quit drops
        /// pending messages.
        /// </summary>
        public void Quit() => queue.CompleteAdding();
        public void QuitSafely() => queue.CompleteAdding();
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper looper;
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
        public Handler(Looper looper) { this.looper = looper ?? Looper.MainLooper; }
        public Looper Looper => looper;
        /// <summary>
        /// Always true, even after the looper has quit and the action was dropped; Android returns
        /// false then.
        /// </summary>
        public bool Post(Action action) { looper.Enqueue(action); return true; }
        public bool Post(Java.Lang.IRunnable runnable) => Post(runnable.Run);
        public bool PostDelayed(Action action, long delayMillis)
        {
            Task.Delay(TimeSpan.FromMilliseconds(Math.Max(0, delayMillis))).ContinueWith(_ => looper.Enqueue(action));
            return true;
        }
        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis) => PostDelayed(runnable.Run, delayMillis);
    }

    public class HandlerThread : Java.Lang.Object
    {
        private readonly string name;
        private Looper looper;
        public HandlerThread(string name) { this.name = name; }
        public void Start() { looper = new Looper(name); }
        public Looper Looper => looper;
        public bool QuitSafely() { looper?.QuitSafely(); return true; }
        public bool Quit() { looper?.Quit(); return true; }
    }

    public enum BuildVersionCodes
    {
        Base = 1, Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed at API 28 and release 9, whatever the host runs.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
        }

        public static string Brand => "pelratia";
        public static string Device => System.Environment.MachineName;
        public static string Display => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
        public static string Hardware => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString();
        public static string Manufacturer => "Stand-in";
        public static string Model => "Device";
        public static string Product => "device";
        public static string Serial => "unknown";
        public static string User => System.Environment.UserName;
        public static IList<string> SupportedAbis => new List<string> { "x86_64" };
        public static IList<string> Supported64BitAbis => new List<string> { "x86_64" };
        public static string GetSerial() => Serial;
    }

    public class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }
        public void Cancel() => IsCanceled = true;
    }

    public abstract class CountDownTimer : Java.Lang.Object
    {
        private readonly long millisInFuture, countDownInterval;
        private Timer timer;
        private DateTime end;

        protected CountDownTimer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected CountDownTimer(long millisInFuture, long countDownInterval)
        {
            this.millisInFuture = millisInFuture;
            this.countDownInterval = countDownInterval;
        }

        public abstract void OnFinish();
        public abstract void OnTick(long millisUntilFinished);

        public CountDownTimer Start()
        {
            Cancel();
            end = DateTime.UtcNow.AddMilliseconds(millisInFuture);
            var handler = new Handler(Looper.MainLooper);
            timer = new Timer(_ =>
            {
                long left = (long)(end - DateTime.UtcNow).TotalMilliseconds;
                if (left <= 0)
                {
                    Cancel();
                    handler.Post(OnFinish);
                }
                else
                {
                    handler.Post(() => OnTick(left));
                }
            }, null, 0, Math.Max(1, countDownInterval));
            return this;
        }

        public void Cancel()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    public abstract class AsyncTask : Java.Lang.Object
    {
        private CancellationTokenSource cancellation = new CancellationTokenSource();
        public bool IsCancelled => cancellation.IsCancellationRequested;

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }
        protected virtual void OnCancelled() { }

        /// <summary>
        /// mayInterruptIfRunning is ignored and the result is always true, unlike Android, which
        /// returns false when the task has already finished or been cancelled.
        /// </summary>
        public bool Cancel(bool mayInterruptIfRunning)
        {
            cancellation.Cancel();
            return true;
        }

        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            var handler = new Handler(Looper.MainLooper);
            OnPreExecute();
            Task.Run(() =>
            {
                var result = DoInBackground(@params);
                handler.Post(() => { if (IsCancelled) OnCancelled(); else OnPostExecute(result); });
            });
            return this;
        }
    }

    public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
    {
        private CancellationTokenSource cancellation = new CancellationTokenSource();
        public bool IsCancelled => cancellation.IsCancellationRequested;

        protected abstract TResult RunInBackground(params TParams[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(TResult result) { }
        protected virtual void OnCancelled() { }

        public bool Cancel(bool mayInterruptIfRunning) { cancellation.Cancel(); return true; }

        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            var handler = new Handler(Looper.MainLooper);
            OnPreExecute();
            Task.Run(() =>
            {
                var result = RunInBackground(@params);
                handler.Post(() => { if (IsCancelled) OnCancelled(); else OnPostExecute(result); });
            });
            return this;
        }
    }

    public static class Environment
    {
        public static string DirectoryPictures => "Pictures";
        public static string DirectoryDownloads => "Download";
        public static string DirectoryDocuments => "Documents";

        /// <summary>The device's storage: $PELRATIA_DEVICE_ROOT, else a folder in the temp dir.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                string root = System.Environment.GetEnvironmentVariable("PELRATIA_DEVICE_ROOT");
                if (string.IsNullOrEmpty(root))
                    root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pelratia-device");
                string path = System.IO.Path.Combine(root, "sdcard");
                System.IO.Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var dir = new Java.IO.File(ExternalStorageDirectory, type);
            dir.Mkdirs();
            return dir;
        }

        public static string ExternalStorageState => "mounted";
        public const string MediaMounted = "mounted";
    }

    public class PowerManager : Java.Lang.Object
    {
        public static PowerManager FromContext(Android.Content.Context context) => new PowerManager();
        public bool IsPowerSaveMode => false;
        public bool IsInteractive => true;
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public class WakeLock : Java.Lang.Object
        {
            private int count;
            private bool referenceCounted = true;
            public bool IsHeld => count > 0;
            public void Acquire() { count = referenceCounted ? count + 1 : 1; }
            /// <summary>
            /// The timeout is ignored, so the lock stays held until released, whereas Android
            /// releases it when the timeout ends.
            /// </summary>
            public void Acquire(long timeout) => Acquire();
            public void Release() { if (count > 0) count = referenceCounted ? count - 1 : 0; }
            public void SetReferenceCounted(bool value) => referenceCounted = value;
        }
    }

    [Flags]
    public enum WakeLockFlags { Partial = 1, ScreenDim = 6, ScreenBright = 10, Full = 26, AcquireCausesWakeup = 0x10000000, OnAfterRelease = 0x20000000 }

    public static class SystemClock
    {
        private static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        public static long ElapsedRealtime() => System.Environment.TickCount64;
        /// <summary>
        /// Counts from this class's first use, not from boot as on Android.
        /// </summary>
        public static long UptimeMillis() => clock.ElapsedMilliseconds;
        public static void Sleep(long ms) => Thread.Sleep((int)ms);
    }

    public class VibrationEffect : Java.Lang.Object
    {
        public const int DefaultAmplitude = -1;
        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) => new VibrationEffect();
        public static VibrationEffect CreateWaveform(long[] timings, int[] amplitudes, int repeat) => new VibrationEffect();
        public static VibrationEffect CreateWaveform(long[] timings, int repeat) => new VibrationEffect();
    }

    /// <summary>No motor on this machine: vibrating does nothing.</summary>
    public class Vibrator : Java.Lang.Object
    {
        public bool HasVibrator => false;
        public void Vibrate(long milliseconds) { }
        public void Vibrate(VibrationEffect effect) { }
        public void Vibrate(long[] pattern, int repeat) { }
        public void Cancel() { }
    }
}
