using System.Runtime.InteropServices;
namespace DSII970Lib
{
	/// <summary>
	/// Event dispinterface of the DSII970 control (the Guid is the connection point that
	/// _DDsii970Events_EventProvider looks up). No event of it is used in this code, so it has no
	/// members.
	/// </summary>
	[Guid("F97DC840-BE7A-42B9-AABB-1BCCC05950AC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _DDsii970Events
	{
	}
}
