/*
 * Implements the _DEvralixGraphEvents interface and stores the AxEvralixGraph passed to its
 * constructor.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxDSIGRAPHLib
{
    /// <summary>
    /// No class interface is generated for COM, so COM sees only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxEvralixGraphEventMulticaster : DSIGRAPHLib._DEvralixGraphEvents
    {
        AxEvralixGraph parent;

        public AxEvralixGraphEventMulticaster(AxEvralixGraph parent)
        {
            this.parent = parent;
        }
    }
}
