using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CYDANIA;

// libgdiplus, under the WinForms controls, is not safe to use from several threads at once, and some
// tests set process-wide settings: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helpers for the CYDANIA control: a control built behind its licence check, and a base
/// station stand-in on a free port of this machine. The test classes derive from it: after each
/// test, the controls it built are disconnected and the base stand-ins it started are stopped, so
/// that no test's timers reach into the next.
/// </summary>
public class ControlHarness : IDisposable
{
    readonly List<CYDANIAControl> controls = new List<CYDANIAControl>();
    readonly List<BaseStation> stations = new List<BaseStation>();

    /// <summary>
    /// Builds the control exactly as its constructor does, minus CheckLicense: an uninitialised
    /// instance, UserControl's constructor run on it, its field initialisers set, then
    /// InitializeComponent, Visible = false and InitPlusBase. Its own timers then run.
    /// </summary>
    public CYDANIAControl BehindLicenceCheck()
    {
        CYDANIAControl control = (CYDANIAControl)FormatterServices.GetUninitializedObject(typeof(CYDANIAControl));
        typeof(UserControl).GetConstructor(Type.EmptyTypes).Invoke(control, null);
        Field("Enc").SetValue(control, new ASCIIEncoding());
        Call(control, "InitializeComponent");
        control.Visible = false;
        Call(control, "InitPlusBase");
        controls.Add(control);
        return control;
    }

    public void Dispose()
    {
        foreach (CYDANIAControl control in controls)
            control.Disconnect();
        foreach (BaseStation station in stations)
            station.Stop();
    }

    public static FieldInfo Field(string name)
    {
        return typeof(CYDANIAControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }

    public BaseStation StartBase()
    {
        BaseStation station = new BaseStation(0);
        station.Log = _ => { };
        station.Start();
        stations.Add(station);
        return station;
    }

    /// <summary>
    /// A control connected over TCP to a new base stand-in, with its errors collected.
    /// </summary>
    public CYDANIAControl ConnectedOverTcp(BaseStation station, LockedList errors)
    {
        CYDANIAControl control = BehindLicenceCheck();
        control.ErrorsEnabled = true;
        control.OnError += (serial, text) => errors.Add(text);
        Xunit.Assert.True(control.Connect("127.0.0.1", station.Port), string.Join("\n", errors));
        return control;
    }

    /// <summary>
    /// Payloads of the commands with this code that the base has received.
    /// </summary>
    public static List<byte[]> Sent(BaseStation station, int code)
    {
        return station.Received.Where(frame => frame[0] == code).Select(frame => frame.Skip(2).ToArray()).ToList();
    }

    /// <summary>
    /// Runs the action while the host keeps the thread pool and the processors busy for a while,
    /// so that the control's timer ticks queue up and then run together; returns once the load
    /// has ended.
    /// </summary>
    public static void WhileBusy(Action action)
    {
        using (CountdownEvent busy = new CountdownEvent(Environment.ProcessorCount * 16))
        {
            for (int index = 0; index < busy.InitialCount; index++)
                ThreadPool.QueueUserWorkItem(_ => { for (DateTime end = DateTime.Now.AddMilliseconds(200); DateTime.Now < end; ) { } busy.Signal(); });
            action();
            busy.Wait();
        }
    }

    /// <summary>
    /// Waits up to five seconds for a condition that the control's timers bring about.
    /// </summary>
    public static bool Eventually(Func<bool> condition)
    {
        DateTime start = DateTime.Now;
        while (!condition())
        {
            if (DateTime.Now - start > TimeSpan.FromSeconds(5))
                return false;
            Thread.Sleep(10);
        }
        return true;
    }
}

/// <summary>
/// A list that event handlers fill from the control's timer and reader threads: each add and each
/// read takes its lock, and a test reads a copy.
/// </summary>
public class LockedList : IEnumerable<string>
{
    readonly List<string> items = new List<string>();

    public void Add(string item)
    {
        lock (items) items.Add(item);
    }

    public int Count
    {
        get { lock (items) return items.Count; }
    }

    public string this[int index]
    {
        get { lock (items) return items[index]; }
    }

    public IEnumerator<string> GetEnumerator()
    {
        lock (items) return items.ToList().GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
