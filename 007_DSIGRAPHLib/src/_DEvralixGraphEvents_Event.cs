using System.Runtime.InteropServices;
namespace DSIGRAPHLib
{
    /// <summary>
    /// .NET event view of _DEvralixGraphEvents, served by _DEvralixGraphEvents_EventProvider;
    /// empty like the dispinterface.
    /// </summary>
    [ComEventInterface(typeof(_DEvralixGraphEvents), typeof(_DEvralixGraphEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEvralixGraphEvents_Event
    {
    }
}
