/*
 * Implements the _DDsii970Events interface for one AxDsii970, which is stored as its parent at
 * construction.
 */
namespace AxDSII970Lib {
    /// <summary>
    /// No class interface is generated, so COM exposes only the interfaces this class implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDsii970EventMulticaster : DSII970Lib._DDsii970Events {
        
        private AxDsii970 parent;
        
        public AxDsii970EventMulticaster(AxDsii970 parent) {
            this.parent = parent;
        }
    }
}
