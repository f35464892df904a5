using System.Runtime.InteropServices;
namespace DSIGRAPHLib
{
    /// <summary>
    /// Event dispinterface of the EvralixGraph control (the Guid is the connection point that
    /// _DEvralixGraphEvents_EventProvider looks up). No event of it is used in this code, so it has
    /// no members.
    /// </summary>
    [Guid("675636F9-F6D7-4DE2-9260-0BF0A4AE93CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DEvralixGraphEvents
    {
    }
}
