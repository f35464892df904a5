// Jobs A1-A3: the ActiveX wrappers. There is no COM under Mono: events are fed to the event multicaster the way the
// control's connection point would call it (through the event interface), calls are made before any control exists,
// and A3 hands AxDsii970 a stand-in control where AxHost keeps it. A4 binds the graph's event sink to its wrapper.
// CreateControl and CreateSink are never called (under Mono they throw, or crash the process at
// the next GC).
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AxDSII970Lib;
using AxReplyXControl1;
using AxWellalor;
using Xunit;

public class AxWrapperTests
{
    [Fact] // A1
    public void AxWellalorX_EventFromControlReachesHandler_CallWithoutControlThrows()
    {
        using (var w = new AxWellalorX())
        {
            object sender = null; IWellalorXEvents_OnKeypadDataReceivedEvent got = null;
            w.OnKeypadDataReceived += (s, e) => { sender = s; got = e; };
            Wellalor.IWellalorXEvents sink = new AxWellalorXEventMulticaster(w);
            sink.OnKeypadDataReceived("1A2B3C", 42, "2.1", Wellalor.TBatteryLevel.blHigh, 7, "B", "BASE9");
            Assert.Same(w, sender);
            Assert.Equal(("1A2B3C", 42, "2.1", Wellalor.TBatteryLevel.blHigh, 7, "B", "BASE9"),
                (got.serialNumber, got.timeStamp, got.version, got.batteryLevel, got.questionNumber, got.value, got.baseSerial));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => w.Connect("1A2B3C", "10.0.0.5", 5000));
        }
    }

    [Fact] // A2
    public void AxReplyX_EventFromControlReachesHandler_CallWithoutControlThrows()
    {
        using (var r = new AxReplyX())
        {
            object sender = null; IReplyXEvents_OnKeypadTimestampEvent got = null;
            r.OnKeypadTimestamp += (s, e) => { sender = s; got = e; };
            ReplyXControl1.IReplyXEvents sink = new AxReplyXEventMulticaster(r);
            sink.OnKeypadTimestamp(12, 3, 4500, "1.7", 80, true);
            Assert.Same(r, sender);
            Assert.Equal((12, 3, 4500, "1.7", 80, true),
                (got.keypadID, got.questionNumber, got.timestamp, got.version, got.batteryLevel, got.endOfTimestamps));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => r.Connect());
        }
    }

    // AxHost calls AttachInterfaces once it has created the control, which GetOcx() then returns.
    class AttachedDsii970 : AxDsii970 { public void Attach() => AttachInterfaces(); }

    // Stands in for the control's _DDsii970: keeps what is set and returns it on get.
    class FakeDsii970 : RealProxy
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public FakeDsii970() : base(typeof(DSII970Lib._DDsii970)) { }
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            string name = call.MethodName.Substring(4);
            if (call.MethodName.StartsWith("set_")) Values[name] = call.Args[0];
            return new ReturnMessage(call.MethodName.StartsWith("get_") ? Values[name] : null, null, 0, call.LogicalCallContext, call);
        }
    }

    [Fact] // A3
    public void AxDsii970_PropertyThrowsBeforeTheControl_ReachesItOnceAttached()
    {
        using (var d = new AttachedDsii970())
        {
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => d.NumberOfBar = 12);
            var control = new FakeDsii970();
            // AxHost keeps the created control in its private field "instance" (Mono and .NET Framework alike);
            // it is emptied again before Dispose, which would release it as a COM object.
            var instance = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);
            instance.SetValue(d, control.GetTransparentProxy());
            try
            {
                d.Attach();
                d.NumberOfBar = 12;
                Assert.Equal((short)12, control.Values["NumberOfBar"]);
                Assert.Equal(12, d.NumberOfBar);
            }
            finally { instance.SetValue(d, null); }
        }
    }

    [Fact] // A4
    public void AxEvralixGraph_EventSinkBindsToTheWrapper()
    {
        using (var graph = new AxDSIGRAPHLib.AxEvralixGraph())
        {
            DSIGRAPHLib._DEvralixGraphEvents sink = new AxDSIGRAPHLib.AxEvralixGraphEventMulticaster(graph);
            Assert.Same(graph, sink.GetType().GetField("parent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sink));
        }
    }
}
