/*
 * Hosts a COM ActiveX control on a Windows Forms surface through AxHost and exposes its properties
 * to managed code. The constructor passes the control's class ID to AxHost, and each property
 * reads or writes through the COM interface held in the ocx field. NumberOfBar and ChartType pass
 * a short through unchanged. The thirty BarColor properties convert between System.Drawing.Color
 * and the unsigned OLE color value the control stores. Every accessor first checks that ocx is
 * non-null and throws InvalidActiveXStateException if it is not, so these properties work only
 * once ocx holds the interface.
 */
namespace AxDSII970Lib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// ActiveX control wrapper.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{154d7fbb-4723-43d7-8e05-3a3ce4add800}")]
    public partial class AxDsii970 : AxHost {
        /// <summary>
        /// Typed COM interface of the hosted control. Every property in this class goes through it,
        /// and while it is null each accessor throws instead of calling through.
        /// </summary>
        private DSII970Lib._DDsii970 ocx;

        private AxDsii970EventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
         
        /// <summary>
        /// Create a new control instance.
        /// 
        /// </summary>
        public AxDsii970() :
                base("154d7fbb-4723-43d7-8e05-3a3ce4add800") {
        }
       
        /// <summary>
        /// DISPID: 1 --  
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NumberOfBar {
            // Reads the value from the control on every call and caches nothing, so two reads can
            // differ if the control changes the value in between.
            get {
                // A null ocx means there is no interface to call, so the getter fails at once with
                // a descriptive exception instead of a NullReferenceException.
                if ((this.ocx == null)) {
                    // The exception carries the property name and PropertyGet, so the message
                    // shows which member failed and whether it was a read or a write.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumberOfBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The short comes back unchanged; the wrapper gives it no range and no meaning.
                return this.ocx.NumberOfBar;
            }
            // Any short, including zero and negative values, is forwarded as is. Whether the
            // control accepts it is decided on the COM side, and a failure HRESULT from that call
            // is raised by interop as an exception.
            set {
                if ((this.ocx == null)) {
                    // Same guard as the getter, but tagged PropertySet, so a failed write can be
                    // told apart from a failed read.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumberOfBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No local copy is kept, so the getter always reports what the control itself
                // holds rather than the last value assigned here.
                this.ocx.NumberOfBar = value;
            }
        }
        
        /// <summary>
        /// DISPID: 2 --  
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ChartType {
            // Uses the same plain short pass-through as NumberOfBar, under DispId 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChartType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No mapping from the number to named kinds happens here; the caller gets whatever
                // the control reports.
                return this.ocx.ChartType;
            }
            // Designer serialization is hidden, so a value chosen in the property grid is not
            // written into generated form code and has to be set from code at run time.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChartType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value reaches the control with no validation, and an out-of-range number is
                // left to the control to handle.
                this.ocx.ChartType = value;
            }
        }
        
        /// <summary>
        /// DISPID: 3 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor01 {
            // ComAliasName System.UInt32 marks the COM side as an unsigned 32-bit OLE color. For
            // that reason every BarColor read and write goes through AxHost's conversion helpers
            // instead of passing a Color directly.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor01", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // An OLE color keeps red in the low byte, then green, then blue. For example,
                // 0x000000FF comes back as R=255, G=0, B=0.
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor01);
            }
            // The null check runs before any conversion, so with no interface the Color is never
            // converted.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor01", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.FromArgb(128, 255, 0, 0) is sent as 0x000000FF because an OLE color has no
                // alpha byte. Reading the property back therefore yields a fully opaque red.
                this.ocx.BarColor01 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 4 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor02 {
            // Has DispId 4. Each BarColorNN has DispId NN + 2, because DispIds 1 and 2 belong to
            // NumberOfBar and ChartType.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor02", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor02);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor02", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Lime (0, 255, 0) is written as 0x0000FF00, with green staying in the
                // middle byte.
                this.ocx.BarColor02 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 5 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor03 {
            // Has DispId 5, which is 3 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor03", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor03);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor03", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Blue (0, 0, 255) is written as 0x00FF0000. Blue moves to the third byte,
                // the reverse of the channel order Color.ToArgb uses.
                this.ocx.BarColor03 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 6 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor04 {
            // Read and write are not symmetric for alpha. Whatever alpha the setter was given, the
            // getter returns a color rebuilt from three channel bytes only.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor04", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor04);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor04", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Red (255, 0, 0) is written as 0x000000FF, so red sits in the lowest byte.
                this.ocx.BarColor04 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 7 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor05 {
            // Has DispId 7. Properties and DispIds advance together, one per bar color.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor05", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor05);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor05", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.FromArgb(0x12, 0x34, 0x56) becomes 0x00563412, the three channel bytes in
                // reverse order.
                this.ocx.BarColor05 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 8 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor06 {
            // A read with no interface raises InvalidActiveXStateException naming BarColor06 and
            // PropertyGet.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor06", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor06);
            }
            set {
                // With no interface the exception names BarColor06 and PropertySet, and the setter
                // never reaches the conversion.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor06", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarColor06 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 9 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor07 {
            // A value with the system-color bit set is turned back into the matching system Color
            // instead of a plain RGB one.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor07", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor07);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor07", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A system color such as SystemColors.Window is sent as a system-color reference
                // with the high bit set, not as its current RGB.
                this.ocx.BarColor07 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 10 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor08 {
            // Has DispId 10, which is 8 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor08", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor08);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor08", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Empty has zero in every channel, so it is sent as 0, and the getter then
                // reports black, not Empty.
                this.ocx.BarColor08 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 11 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor09 {
            // Has DispId 11.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor09", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // 0x00FFFFFF has all three channel bytes set and reads back as R=G=B=255, which is
                // white.
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor09);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor09", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarColor09 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 12 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor10 {
            // Has DispId 12 = 10 + 2. The same offset holds for every bar color up to BarColor30
            // at DispId 32.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor10", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor10);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor10", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Green (0, 128, 0) is written as 0x00008000.
                this.ocx.BarColor10 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 13 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor11 {
            // The accessor is virtual, so a subclass can override it. The null guard then applies
            // only if the override calls this base version.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor11", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor11);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor11", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.FromArgb(200, 100, 50) is written as 0x003264C8, because 50 is 0x32, 100
                // is 0x64 and 200 is 0xC8.
                this.ocx.BarColor11 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 14 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor12 {
            // Designer serialization is hidden, so a color picked in the property grid is not
            // written into the form's generated code.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor12", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor12);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor12", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Black goes out as 0, the same value Color.Empty produces, so the control
                // receives the same number for both.
                this.ocx.BarColor12 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 15 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor13 {
            // Each BarColor property maps to its own DispId and interface member, so setting one
            // never touches another from this side.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor13", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor13);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor13", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Yellow (255, 255, 0) is written as 0x0000FFFF.
                this.ocx.BarColor13 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 16 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor14 {
            // Has DispId 16, which is 14 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor14", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor14);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor14", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Gray (128, 128, 128) is sent as 0x00808080; equal channels give the same
                // value in either byte order.
                this.ocx.BarColor14 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 17 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor15 {
            // The PropertyGet tag on the exception lets callers catch it and tell a missing
            // interface apart from an error raised by the COM call itself.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor15", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor15);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor15", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Cyan (0, 255, 255) is written as 0x00FFFF00.
                this.ocx.BarColor15 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 18 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor16 {
            // Has DispId 18.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor16", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor16);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor16", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Orange is 0xFFFFA500 as an ARGB value but is sent as 0x0000A5FF, with red
                // low and no alpha.
                this.ocx.BarColor16 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 19 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor17 {
            // Has DispId 19, which is 17 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor17", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor17);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor17", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Magenta (255, 0, 255) is written as 0x00FF00FF; red and blue swap places
                // but carry the same value.
                this.ocx.BarColor17 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 20 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor18 {
            // Has DispId 20.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor18", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor18);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor18", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Silver (192, 192, 192) is written as 0x00C0C0C0.
                this.ocx.BarColor18 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 21 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor19 {
            // Has DispId 21, which is 19 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor19", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor19);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor19", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Navy (0, 0, 128) is written as 0x00800000, with blue in the third byte.
                this.ocx.BarColor19 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 22 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor20 {
            // Has DispId 22.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor20", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor20);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor20", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Maroon (128, 0, 0) is written as 0x00000080, with red in the low byte.
                this.ocx.BarColor20 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 23 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor21 {
            // Has DispId 23, which is 21 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor21", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor21);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor21", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Olive (128, 128, 0) is written as 0x00008080.
                this.ocx.BarColor21 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 24 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor22 {
            // Has DispId 24.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor22", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor22);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor22", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Teal (0, 128, 128) is written as 0x00808000.
                this.ocx.BarColor22 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 25 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor23 {
            // Has DispId 25, which is 23 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor23", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor23);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor23", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Purple (128, 0, 128) is written as 0x00800080.
                this.ocx.BarColor23 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 26 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor24 {
            // Has DispId 26.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor24", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor24);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor24", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A semi-transparent color written here loses its alpha in transit, just as for
                // every other bar color.
                this.ocx.BarColor24 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 27 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor25 {
            // Has DispId 27, which is 25 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor25", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor25);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor25", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The converted value goes straight to the control; the wrapper keeps no copy to
                // fall back on if the call fails.
                this.ocx.BarColor25 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 28 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor26 {
            // Has DispId 28.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor26", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor26);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor26", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The conversion is done on each write, so assigning the same Color twice produces
                // two identical calls to the control.
                this.ocx.BarColor26 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 29 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor27 {
            // Has DispId 29, which is 27 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor27", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor27);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor27", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Dark gray (64, 64, 64) is written as 0x00404040.
                this.ocx.BarColor27 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 30 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor28 {
            // Has DispId 30.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor28", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor28);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor28", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A system color here is sent as a reference, the same as for every other bar
                // color, not as a fixed RGB value.
                this.ocx.BarColor28 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 31 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor29 {
            // Has DispId 31, which is 29 + 2.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor29", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor29);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor29", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The null guard runs first, so the exception names BarColor29 and no value
                // reaches the control.
                this.ocx.BarColor29 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// DISPID: 32 --  
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BarColor30 {
            // Last in the series, at DispId 32 = 30 + 2. There is no indexed access, so code
            // handling bar N must pick the matching property by name.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor30", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BarColor30);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarColor30", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Like the other setters, this one writes only through ocx; nothing else in the
                // class holds bar colors.
                this.ocx.BarColor30 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
    }
}
