namespace AxDSII970Lib
{
    using System;
    using System.Windows.Forms;

    public partial class AxDsii970 : AxHost {
        /// <summary>
        /// AxHost calls this once the ActiveX object exists; it gives ocx the control's
        /// _DDsii970. A failed cast is swallowed and leaves ocx null, so every property keeps
        /// throwing InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((DSII970Lib._DDsii970)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }
    }
}
