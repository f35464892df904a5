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
/// station stand-in on a free port of this machine.
/// </summary>
static class ControlHarness
{
    /// <summary>
    /// Builds the control exactly as its constructor does, minus CheckLicense: an uninitialised
    /// instance, UserControl's constructor run on it, its field initialisers set, then
    /// InitializeComponent, Visible = false and InitPlusBase. Its own timers then run.
    /// </summary>
    public static CYDANIAControl BehindLicenceCheck()
    {
        CYDANIAControl control = (CYDANIAControl)FormatterServices.GetUninitializedObject(typeof(CYDANIAControl));
        typeof(UserControl).GetConstructor(Type.EmptyTypes).Invoke(control, null);
        Field("Enc").SetValue(control, new ASCIIEncoding());
        Call(control, "InitializeComponent");
        control.Visible = false;
        Call(control, "InitPlusBase");
        return control;
    }

    public static FieldInfo Field(string name)
    {
        return typeof(CYDANIAControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }

    public static BaseStation StartBase()
    {
        BaseStation station = new BaseStation(0);
        station.Log = _ => { };
        station.Start();
        return station;
    }

    /// <summary>
    /// A control connected over TCP to a new base stand-in, with its errors collected.
    /// </summary>
    public static CYDANIAControl ConnectedOverTcp(BaseStation station, List<string> errors)
    {
        CYDANIAControl control = BehindLicenceCheck();
        control.ErrorsEnabled = true;
        control.OnError += (serial, text) => { lock (errors) errors.Add(text); };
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
