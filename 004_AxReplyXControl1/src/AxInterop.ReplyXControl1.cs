/*
 * Relays callbacks from the ReplyXControl1.IReplyXEvents source interface to an AxReplyX wrapper.
 * Each handler packs its arguments into an event-args object and calls the matching RaiseOn method
 * on the parent. The handlers share only the parent reference set in the constructor. The OnDebug
 * event's args class is defined here too.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxReplyXControl1
{
    /// <summary>
    /// Holds the string passed to OnDebug in a public field, which the constructor sets once.
    /// </summary>
    public class IReplyXEvents_OnDebugEvent
    {
        /// <summary>
        ///Parameter data of type System.String.
        ///</summary>
        public string data;
        /// <summary>
        ///IReplyXEvents_OnDebugEvent Constructor
        ///</summary>
        /// <param name = "data">Parameter data of type System.String.</param>
        public IReplyXEvents_OnDebugEvent(string data)  
        {
                this.data = data;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None gives COM no generated class interface, so callers reach these
    /// handlers only through the implemented IReplyXEvents interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxReplyXEventMulticaster : ReplyXControl1.IReplyXEvents
    {
        /// <summary>
        /// Every handler raises through this reference, and the constructor stores it without a
        /// check, so a null parent fails on the first callback.
        /// </summary>
        private AxReplyX parent;
        public AxReplyXEventMulticaster(AxReplyX parent)  
        {
            this.parent = parent;

        }
        public virtual  void OnKeypadDataReceived(int keypadID, int value)
        {
            // The parent is passed as the sender, so subscribers see the wrapper control rather
            // than this multicaster.
            IReplyXEvents_OnKeypadDataReceivedEvent e = new IReplyXEvents_OnKeypadDataReceivedEvent(keypadID, value);
            parent.RaiseOnOnKeypadDataReceived(parent, e);
        }
        
        public virtual  void OnLowBatteryWarning(int keypadID)
        {
            IReplyXEvents_OnLowBatteryWarningEvent e = new IReplyXEvents_OnLowBatteryWarningEvent(keypadID);
            parent.RaiseOnOnLowBatteryWarning(parent, e);
        }
        
        public virtual  void OnKeypadNotification(int keypadID)
        {
            IReplyXEvents_OnKeypadNotificationEvent e = new IReplyXEvents_OnKeypadNotificationEvent(keypadID);
            parent.RaiseOnOnKeypadNotification(parent, e);
        }
        
        public virtual  void OnDebug(string data)
        {
            IReplyXEvents_OnDebugEvent e = new IReplyXEvents_OnDebugEvent(data);
            parent.RaiseOnOnDebug(parent, e);
        }
        
        public virtual  void OnError(int errorCode, string error)
        {
            IReplyXEvents_OnErrorEvent e = new IReplyXEvents_OnErrorEvent(errorCode, error);
            parent.RaiseOnOnError(parent, e);
        }
        
        public virtual  void OnSoftkeyDataReceived(int keypadID, string keyValue)
        {
            IReplyXEvents_OnSoftkeyDataReceivedEvent e = new IReplyXEvents_OnSoftkeyDataReceivedEvent(keypadID, keyValue);
            parent.RaiseOnOnSoftkeyDataReceived(parent, e);
        }
        
        public virtual  void OnKeypadTimestamp(int keypadID, int questionNumber, int timestamp, string version, int batteryLevel, bool endOfTimestamps)
        {
            // endOfTimestamps is forwarded unchanged, and nothing here tracks when a batch of
            // timestamps is complete, so that is left to subscribers.
            IReplyXEvents_OnKeypadTimestampEvent e = new IReplyXEvents_OnKeypadTimestampEvent(keypadID, questionNumber, timestamp, version, batteryLevel, endOfTimestamps);
            parent.RaiseOnOnKeypadTimestamp(parent, e);
        }
        
        public virtual  void OnKeypadSerialNumber(int keypadID, string serialNum, string version, int batteryLevel, bool endOfSerialNumbers)
        {
            // As with timestamps, endOfSerialNumbers is passed through unchanged for subscribers
            // to act on.
            IReplyXEvents_OnKeypadSerialNumberEvent e = new IReplyXEvents_OnKeypadSerialNumberEvent(keypadID, serialNum, version, batteryLevel, endOfSerialNumbers);
            parent.RaiseOnOnKeypadSerialNumber(parent, e);
        }
    }
}
