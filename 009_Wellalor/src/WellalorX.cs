using System.Runtime.InteropServices;

namespace Wellalor
{
	/// <summary>
	/// Coclass interface of the control: IWellalorX with its events. It carries the IID of
	/// IWellalorX, and `new WellalorX()` creates a WellalorXClass.
	/// </summary>
	[Guid("E0CF77F9-5557-4B4A-8322-283A1341A0EF")]
	[CoClass(typeof(WellalorXClass))]
	[ComImport]
	public interface WellalorX : IWellalorX, IWellalorXEvents_Event
	{
	}
}
