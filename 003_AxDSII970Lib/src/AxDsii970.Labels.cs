/*
 * Exposes a block of the hosted ActiveX control's properties to Windows Forms code by forwarding
 * each get and set to the control interface held in the ocx field. Every accessor first checks
 * that ocx is non-null and otherwise throws AxHost.InvalidActiveXStateException, naming the
 * property and whether a read or a write was refused. The properties keep no state of their own:
 * each read is a live call into the control and each write is handed straight to it. The 42
 * properties take consecutive dispatch IDs from 74 to 115 in declaration order, and all of them
 * are hidden from designer serialization.
 */
namespace AxDSII970Lib
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    public partial class AxDsii970 : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Dispatch ID 74 starts a gapless run that ends at 115 with DemoLabel05, one ID per
        /// property in declaration order. The ID marks which COM member this wrapper stands for, so
        /// keep it matching the control's numbering when editing. Hidden stops the Windows Forms
        /// designer from writing the property into generated initialization code, so any value it
        /// needs must be assigned by code at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowMean
        {
            // The getter has no stored value to fall back on because the class keeps none, so
            // every read goes to the control.
            get
            {
                // The guard runs on every call, not once, because nothing here ensures ocx is set
                // by the time the accessor is reached. Without it, the next line would fail with a
                // NullReferenceException that does not say which property was touched.
                if ((this.ocx == null))
                {
                    // PropertyGet tells the caller that a read was refused, not a write. The
                    // literal "ShowMean" puts the property name into the exception message.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMean", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The bool comes straight from the control's interface with no conversion or
                // caching, so two reads can return different values if the value changed between
                // them.
                return this.ocx.ShowMean;
            }
            // The setter repeats the same guard inline rather than calling a shared helper. It
            // differs from the getter only in reporting PropertySet.
            set
            {
                if ((this.ocx == null))
                {
                    // The throw happens before any call to the control, so a refused write leaves
                    // the control untouched and the caller's value is simply lost with the
                    // exception.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMean", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is forwarded as is, with no equality or range check. Assigning the
                // same value twice therefore makes two calls to the control.
                this.ocx.ShowMean = value;
            }
        }
        
        /// <summary>
        /// DataType is one of exactly two short properties here; LabelFontSize is the other. A C#
        /// short holds -32768 to 32767, so callers holding an int must cast. An unchecked cast of
        /// 40000 wraps to 40000 - 65536 = -25536 before the value ever reaches this setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual short DataType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This returns the raw short. Whatever the numbers mean is decided by the control,
                // and the wrapper maps none of them to names.
                return this.ocx.DataType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No validation happens before the write, so any short, including a negative one,
                // is passed through to the control.
                this.ocx.DataType = value;
            }
        }
        
        /// <summary>
        /// ShowLabel is one of four bool properties in this block, alongside ShowMean, FlashBar and
        /// ShowDemoFilter. Like them, its initial value is whatever the control reports, not a C#
        /// field default, because no backing field exists here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowLabel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowLabel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowLabel = value;
            }
        }
        
        /// <summary>
        /// Label01 through Label30 form a numbered block with dispatch IDs 77 to 106. For LabelNN
        /// the ID is 76 + NN, so Label01 gets 76 + 1 = 77. The suffix is always two digits, so the
        /// names run Label01 to Label09 before Label10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label01
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label01", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string is returned exactly as the control supplies it. The wrapper applies
                // no trimming, no null-to-empty substitution and no length limit, so callers
                // should be ready for null or empty text.
                return this.ocx.Label01;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label01", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A null or empty string is passed along unchanged rather than rejected here. How
                // such a value is stored or shown is left to the control.
                this.ocx.Label01 = value;
            }
        }
        
        /// <summary>
        /// By the 76 + NN rule, Label02 gets 76 + 2 = 78, one past Label01.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label02
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label02", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label02;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label02", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label02 = value;
            }
        }
        
        /// <summary>
        /// Every property here is virtual, so a subclass can override it, for example to clamp or
        /// log a value. An override that does not call the base accessor loses the null guard and
        /// its descriptive exception unless it repeats them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label03
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label03", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label03;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label03", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label03 = value;
            }
        }
        
        /// <summary>
        /// Like every accessor in the block, this throws before touching ocx instead of returning
        /// an empty string. Code that reads labels before the interface exists must either catch
        /// InvalidActiveXStateException or wait until ocx is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label04
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label04", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label04;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label04", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label04 = value;
            }
        }
        
        /// <summary>
        /// Label05 gets 76 + 5 = 81. The numbering is positional only: nothing here links a label's
        /// number to any other value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label05
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label05", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label05;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label05", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label05 = value;
            }
        }
        
        /// <summary>
        /// Each accessor names its property in two string literals, one for the get and one for the
        /// set, and these are kept in step with the property name by hand. A copied block whose
        /// literals are not edited would report the wrong property in its exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label06
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label06", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label06;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label06", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label06 = value;
            }
        }
        
        /// <summary>
        /// Labels are independent properties, not slots of one collection. Setting several of them
        /// makes one call to the control per assignment, in the order the caller writes them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label07
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label07", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label07;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label07", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label07 = value;
            }
        }
        
        /// <summary>
        /// Hidden keeps Label08 out of designer-generated initialization code. Any text it should
        /// show at startup has to be assigned by the form's own code after ocx is available.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label08
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label08", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label08;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label08", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label08 = value;
            }
        }
        
        /// <summary>
        /// Label09 gets 76 + 9 = 85, the last single-digit suffix in the block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label09
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label09", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label09;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label09", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label09 = value;
            }
        }
        
        /// <summary>
        /// Label10 is the first two-digit index. It gets 76 + 10 = 86, continuing with no gap after
        /// Label09's 85.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label10
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label10", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label10;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label10", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label10 = value;
            }
        }
        
        /// <summary>
        /// Label11 gets 76 + 11 = 87. The pattern continues unchanged through the rest of the
        /// block, with each getter returning the control's string and each setter forwarding the
        /// caller's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label11
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label11", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label11;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label11", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label11 = value;
            }
        }
        
        /// <summary>
        /// Label12 gets 76 + 12 = 88. Its getter and setter raise the same exception type as the
        /// others and differ only in the name and the ActiveXInvokeKind they report.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label12
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label12", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label12;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label12", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label12 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label13
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label13", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label13;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label13", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label13 = value;
            }
        }
        
        /// <summary>
        /// Label14 gets 76 + 14 = 90. A read that throws here leaves the caller with no value,
        /// because there is no cached copy to return instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label14
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label14", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label14;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label14", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label14 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label15
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label15", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label15;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label15", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label15 = value;
            }
        }
        
        /// <summary>
        /// Label16 gets 76 + 16 = 92. The setter's argument is the implicit value parameter, which
        /// the code forwards untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label16
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label16", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label16;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label16", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label16 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label17
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label17", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label17;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label17", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label17 = value;
            }
        }
        
        /// <summary>
        /// Label18 gets 76 + 18 = 94. The getter and setter are independent: reading does not
        /// require an earlier write, since the value always comes from the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label18
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label18", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label18;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label18", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label18 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label19
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label19", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label19;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label19", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label19 = value;
            }
        }
        
        /// <summary>
        /// Label20 gets 76 + 20 = 96, sitting exactly at the midpoint of the run from 77 to 106
        /// plus ten.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label20
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label20", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label20;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label20", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label20 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label21
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label21", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label21;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label21", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label21 = value;
            }
        }
        
        /// <summary>
        /// Label22 gets 76 + 22 = 98. Its accessors follow the same guard-then-forward order as
        /// every other property here, and reversing that order would dereference a null ocx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label22
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label22", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label22;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label22", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label22 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label23
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label23", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label23;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label23", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label23 = value;
            }
        }
        
        /// <summary>
        /// Label24 is where the dispatch IDs reach three digits: 76 + 24 = 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label24
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label24", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label24;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label24", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label24 = value;
            }
        }
        
        /// <summary>
        /// Label25 gets 76 + 25 = 101. No method groups the labels, so filling all thirty means
        /// thirty separate assignments, each with its own guard and its own call to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label25
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label25", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label25;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label25", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label25 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label26
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label26", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label26;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label26", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label26 = value;
            }
        }
        
        /// <summary>
        /// Label27 gets 76 + 27 = 103. Only the name literals and the forwarded member differ from
        /// its neighbours.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label27
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label27", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label27;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label27", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label27 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label28
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label28", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label28;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label28", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label28 = value;
            }
        }
        
        /// <summary>
        /// Label29 gets 76 + 29 = 105, one below the end of the label block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label29
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label29", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label29;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label29", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label29 = value;
            }
        }
        
        /// <summary>
        /// Label30 closes the numbered block at 76 + 30 = 106. The next ID, 107, goes to KeyCode,
        /// so the label numbering rule stops here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Label30
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label30", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Label30;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label30", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Label30 = value;
            }
        }
        
        /// <summary>
        /// KeyCode has dispatch ID 107 and is typed as string. It is read and written as text, and
        /// the wrapper neither parses nor validates it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string KeyCode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyCode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any string, including null or empty, is forwarded to the control unchanged.
                this.ocx.KeyCode = value;
            }
        }
        
        /// <summary>
        /// FlashBar has dispatch ID 108 and is the third of the four bools. As with the others,
        /// toggling it is a single forwarded write with no local record of the previous value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlashBar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlashBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlashBar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlashBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlashBar = value;
            }
        }
        
        /// <summary>
        /// LabelFontSize has dispatch ID 109 and is the second short property. A value such as 12
        /// passes through unchanged; no unit conversion and no check for zero or negative sizes
        /// happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual short LabelFontSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LabelFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelFontSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LabelFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Values above 32767 cannot reach this setter at all, because the short parameter
                // type rejects them at compile time or wraps them in an unchecked cast by the
                // caller.
                this.ocx.LabelFontSize = value;
            }
        }
        
        /// <summary>
        /// ShowDemoFilter has dispatch ID 110 and is the last of the four bools. It sits directly
        /// before the DemoLabel block, whose IDs continue from 111.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowDemoFilter
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDemoFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDemoFilter;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDemoFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDemoFilter = value;
            }
        }
        
        /// <summary>
        /// DemoLabel01 to DemoLabel05 take dispatch IDs 111 to 115, so DemoLabelNN maps to 110 +
        /// NN. DemoLabel01 gets 110 + 1 = 111.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoLabel01
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel01", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DemoLabel01;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel01", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DemoLabel01 = value;
            }
        }
        
        /// <summary>
        /// DemoLabel02 gets 110 + 2 = 112. Its accessors behave exactly like those of the Label
        /// block: guard, then forward the string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoLabel02
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel02", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DemoLabel02;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel02", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DemoLabel02 = value;
            }
        }
        
        /// <summary>
        /// DemoLabel03 gets 110 + 3 = 113. Nothing in this block ties a DemoLabel to the Label
        /// property with the same number; they are separate members with separate IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoLabel03
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel03", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DemoLabel03;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel03", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DemoLabel03 = value;
            }
        }
        
        /// <summary>
        /// DemoLabel04 gets 110 + 4 = 114. As with every string property here, a null read or write
        /// is neither replaced nor rejected by the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoLabel04
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel04", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DemoLabel04;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel04", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DemoLabel04 = value;
            }
        }
        
        /// <summary>
        /// DemoLabel05 gets 110 + 5 = 115, the highest dispatch ID in this block. A property added
        /// after it would continue from 116 to keep the run gapless.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoLabel05
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel05", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DemoLabel05;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel05", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // This is the last forwarded write in the block, and it follows the same rule as
                // all the others: no call reaches the control unless ocx was non-null.
                this.ocx.DemoLabel05 = value;
            }
        }
    }
}
