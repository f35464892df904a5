using System.Windows.Forms;

namespace AxDSIGRAPHLib
{
    /// <summary>
    /// ActiveX wrapper of the EvralixGraph control, as far as this code uses it: the parent of
    /// AxEvralixGraphEventMulticaster. Its CLSID is not in this code; the zero GUID below stands
    /// for it, so the control cannot be created until the real CLSID is put here.
    /// </summary>
    public class AxEvralixGraph : AxHost
    {
        public AxEvralixGraph()
            : base("00000000-0000-0000-0000-000000000000")
        {
        }
    }
}
