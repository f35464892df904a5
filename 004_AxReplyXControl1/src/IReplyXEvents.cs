using System.Runtime.InteropServices;
namespace ReplyXControl1
{
    /// <summary>
    /// The ReplyX control's event interface, as AxReplyXEventMulticaster implements it. Its IID
    /// and DispIds are not in this code (see IReplyX).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReplyXEvents
    {
        void OnKeypadDataReceived(int keypadID, int value);

        void OnLowBatteryWarning(int keypadID);

        void OnKeypadNotification(int keypadID);

        void OnDebug(string data);

        void OnError(int errorCode, string error);

        void OnSoftkeyDataReceived(int keypadID, string keyValue);

        void OnKeypadTimestamp(int keypadID, int questionNumber, int timestamp, string version, int batteryLevel, bool endOfTimestamps);

        void OnKeypadSerialNumber(int keypadID, string serialNum, string version, int batteryLevel, bool endOfSerialNumbers);
    }
}
