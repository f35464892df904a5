using System.Runtime.InteropServices;

internal partial class BaseStationLink
{
	/// <summary>
	/// The result crosses the boundary as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	private unsafe bool SendUsbMessage(byte[] data, int length)
	{
		// Write failures are reported through LogError, passed as a delegate.
		return CYDANIA.Communication.WriteUSB(this.usbHandle, data, length, this.LogError);
	}
}
