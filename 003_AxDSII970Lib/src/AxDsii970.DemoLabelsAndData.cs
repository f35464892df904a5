/*
 * Forty string properties of the hosted ActiveX control are exposed on this AxHost wrapper: labels
 * numbered 06 through 30 and data fields numbered 01 through 15. Each get and set forwards
 * straight to the member of the same name on the ocx field, with no caching, conversion or
 * validation on this side, so the control alone holds the values. Every accessor first checks ocx
 * for null and throws InvalidActiveXStateException, tagged with the property name and whether a
 * get or a set was tried, so none of these properties works until ocx has been assigned. Their
 * DispIds run in one unbroken sequence from 116 to 155 across both groups.
 */
namespace AxDSII970Lib;

public partial class AxDsii970 : global::System.Windows.Forms.AxHost
{
    /// <summary>
    /// DispId is the dispatch identifier COM late binding uses to reach this member. Labels follow
    /// DispId = 110 + label number, so DemoLabel06 gets 116 and DemoLabel30 gets 140. Hidden keeps
    /// the Windows Forms designer from writing this property's value into form initialization code,
    /// so the value is never restored from serialized designer output.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(116)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel06
    {
        // Each read goes to the control, and nothing is stored on this side, so the result is
        // whatever the control returns at that moment.
        get
        {
            // The null check comes before any use of ocx. A read on a wrapper whose ocx is
            // unassigned therefore ends in the descriptive exception below rather than in a
            // NullReferenceException.
            if (ocx == null)
            {
                // The property name and PropertyGet together tell the caller which accessor
                // failed. The literal must stay equal to the property name whenever this block is
                // copied or renamed, because it is the only thing in the error that identifies the
                // member.
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel06", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            // The string is returned exactly as the control gives it, including null or empty,
            // with no trimming or conversion.
            return ocx.DemoLabel06;
        }
        // Writes pass through in the same way. There is no equality check, change event or
        // validation here, so setting the same value twice calls the control twice.
        set
        {
            // This guard is checked again independently of the getter, because a set can happen
            // without any earlier get.
            if (ocx == null)
            {
                // PropertySet, rather than PropertyGet, marks this as a failed write in the
                // exception.
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel06", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            // The value is handed over unchanged. No null or length rule is applied here, so any
            // such limit comes only from the control.
            ocx.DemoLabel06 = value;
        }
    }

    /// <summary>
    /// DispId 117, one above DemoLabel06. The number has to match the control's own dispatch table,
    /// because late-bound calls are routed by DispId and not by name, so a wrong number would reach
    /// a different member.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(117)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel07
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel07", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel07;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel07", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel07 = value;
        }
    }

    /// <summary>
    /// DispId 118 (110 + 8). This has the same guard-then-forward shape as the labels above: get
    /// and set each test ocx before touching it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(118)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel08
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel08", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel08;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel08", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel08 = value;
        }
    }

    /// <summary>
    /// The attributes appear in a different order here than on the neighbouring properties, which
    /// has no effect. DispId 119 still follows the 110 + number rule for labels.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(119)]
    public virtual string DemoLabel09
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel09", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel09;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel09", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel09 = value;
        }
    }

    /// <summary>
    /// DispId 120. Like every property in this set, it is virtual, so a subclass can replace the
    /// plain forwarding with its own logic while keeping the same name and DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(120)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel10
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel10", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel10;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel10", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel10 = value;
        }
    }

    /// <summary>
    /// DispId 121. A read while ocx is null throws with kind PropertyGet, and a write throws with
    /// PropertySet; both name DemoLabel11.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(121)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel11
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel11", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel11;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel11", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel11 = value;
        }
    }

    /// <summary>
    /// DispId 122. Because it is hidden from designer serialization, a value set on the control at
    /// design time is not written out for this property, and any value must be assigned in code at
    /// run time.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(122)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel12
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel12", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel12;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel12", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel12 = value;
        }
    }

    /// <summary>
    /// DispId 123. Both exceptions carry the literal DemoLabel13, which must stay in step with the
    /// property name if the member is ever renamed.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(123)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel13
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel13", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel13;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel13", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel13 = value;
        }
    }

    /// <summary>
    /// DispId 124 (110 + 14). The attribute order is swapped again with no effect on behaviour.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(124)]
    public virtual string DemoLabel14
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel14", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel14;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel14", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel14 = value;
        }
    }

    /// <summary>
    /// DispId 125. The getter and setter are independent calls into the control, so reading back
    /// right after a set still makes a fresh call rather than reusing the assigned value.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(125)]
    public virtual string DemoLabel15
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel15", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel15;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel15", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel15 = value;
        }
    }

    /// <summary>
    /// DispId 126. Apart from the name and number, this property follows the same pattern as every
    /// other one in the file, so changing the guard or the forwarding for one means changing all
    /// forty in the same way.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(126)]
    public virtual string DemoLabel16
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel16", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel16;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel16", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel16 = value;
        }
    }

    /// <summary>
    /// DispId 127 (110 + 17). The getter returns ocx.DemoLabel17 unchanged once ocx is assigned.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(127)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel17
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel17", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel17;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel17", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel17 = value;
        }
    }

    /// <summary>
    /// DispId 128. No default value is defined on this side; until something is set, a read returns
    /// whatever the control currently holds.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(128)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel18
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel18", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel18;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel18", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel18 = value;
        }
    }

    /// <summary>
    /// DispId 129, the last label below 130. Numbering stays consecutive with no gaps between
    /// labels.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(129)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel19
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel19", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel19;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel19", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel19 = value;
        }
    }

    /// <summary>
    /// DispId 130 (110 + 20). Each label has its own DispId, name and exception literal, so one
    /// number can be checked against the other two for consistency.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(130)]
    public virtual string DemoLabel20
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel20", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel20;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel20", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel20 = value;
        }
    }

    /// <summary>
    /// DispId 131. A failed read or write here leaves the control untouched, because the throw
    /// happens before ocx is used.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(131)]
    public virtual string DemoLabel21
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel21", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel21;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel21", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel21 = value;
        }
    }

    /// <summary>
    /// DispId 132. As elsewhere, the setter returns nothing and performs no follow-up such as a
    /// refresh after assigning the value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(132)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel22
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel22", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel22;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel22", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel22 = value;
        }
    }

    /// <summary>
    /// DispId 133 (110 + 23). The attribute order differs again and does not matter.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(133)]
    public virtual string DemoLabel23
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel23", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel23;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel23", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel23 = value;
        }
    }

    /// <summary>
    /// DispId 134. Any exception raised by the control itself during the get or set is not caught
    /// here and reaches the caller as is.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(134)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel24
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel24", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel24;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel24", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel24 = value;
        }
    }

    /// <summary>
    /// DispId 135 (110 + 25). The exception kind is fixed per accessor: PropertyGet in get and
    /// PropertySet in set.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(135)]
    public virtual string DemoLabel25
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel25", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel25;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel25", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel25 = value;
        }
    }

    /// <summary>
    /// DispId 136. Reading several labels in a row makes one control call per property, since
    /// nothing is batched on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(136)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel26
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel26", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel26;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel26", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel26 = value;
        }
    }

    /// <summary>
    /// DispId 137. Null passed to the setter is forwarded as is, with no substitution of an empty
    /// string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(137)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoLabel27
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel27", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel27;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel27", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel27 = value;
        }
    }

    /// <summary>
    /// DispId 138 (110 + 28). The null guard is repeated inside each accessor, not shared, so each
    /// one reports its own name and kind.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(138)]
    public virtual string DemoLabel28
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel28", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel28;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel28", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel28 = value;
        }
    }

    /// <summary>
    /// DispId 139. This is the second-to-last label, and the same rules apply as for the ones
    /// before it.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(139)]
    public virtual string DemoLabel29
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel29", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel29;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel29", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel29 = value;
        }
    }

    /// <summary>
    /// DispId 140 = 110 + 30, the last label and the end of the label group. The data fields below
    /// continue from 141 rather than starting a new range.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(140)]
    public virtual string DemoLabel30
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel30", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoLabel30;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoLabel30", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoLabel30 = value;
        }
    }

    /// <summary>
    /// Data fields form a second numbered group that continues the DispId sequence instead of
    /// restarting. DemoData01 is 141, one after DemoLabel30 at 140, so DispId = 140 + data number
    /// throughout this group.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(141)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData01
    {
        // This is the same pass-through read as for the labels: the value comes from the control
        // on each call, with no stored copy.
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData01", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData01;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData01", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            // The new text goes only to the control, and this wrapper keeps nothing, so a later
            // get reads it back from the control rather than from a local field.
            ocx.DemoData01 = value;
        }
    }

    /// <summary>
    /// DispId 142 (140 + 2). The data properties use the same guard and exception pattern as the
    /// labels, only with their own names.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(142)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData02
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData02", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData02;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData02", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData02 = value;
        }
    }

    /// <summary>
    /// DispId 143. This property is hidden from designer serialization like the labels, so its
    /// value is never persisted in form code.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(143)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData03
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData03", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData03;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData03", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData03 = value;
        }
    }

    /// <summary>
    /// DispId 144 (140 + 4). The attribute order is swapped here without effect.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(144)]
    public virtual string DemoData04
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData04", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData04;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData04", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData04 = value;
        }
    }

    /// <summary>
    /// DispId 145. This property is virtual like the rest, so an override may change how the value
    /// reaches the control.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(145)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData05
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData05", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData05;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData05", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData05 = value;
        }
    }

    /// <summary>
    /// DispId 146. A read before ocx is assigned throws InvalidActiveXStateException naming
    /// DemoData06 with kind PropertyGet.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(146)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData06
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData06", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData06;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData06", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData06 = value;
        }
    }

    /// <summary>
    /// DispId 147 (140 + 7). The setter forwards the value unchanged, and length and content are
    /// not checked here.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(147)]
    public virtual string DemoData07
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData07", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData07;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData07", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData07 = value;
        }
    }

    /// <summary>
    /// DispId 148. The exception literal DemoData08 must match the property name, as with every
    /// other member here.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(148)]
    public virtual string DemoData08
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData08", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData08;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData08", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData08 = value;
        }
    }

    /// <summary>
    /// DispId 149. Exceptions raised inside the control during forwarding are not wrapped or caught
    /// on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(149)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData09
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData09", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData09;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData09", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData09 = value;
        }
    }

    /// <summary>
    /// DispId 150 (140 + 10). The getter returns the control's string unchanged, null included.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(150)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData10
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData10", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData10;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData10", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData10 = value;
        }
    }

    /// <summary>
    /// DispId 151. Sets and gets are separate control calls, with no local state tying them
    /// together.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(151)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData11
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData11", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData11;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData11", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData11 = value;
        }
    }

    /// <summary>
    /// DispId 152 (140 + 12). The null guard runs first in both accessors, so the control is never
    /// touched while ocx is null.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(152)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData12
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData12", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData12;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData12", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData12 = value;
        }
    }

    /// <summary>
    /// DispId 153. The attribute order differs from its neighbours, which has no effect on the
    /// DispId or the serialization setting.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(153)]
    public virtual string DemoData13
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData13", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData13;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData13", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData13 = value;
        }
    }

    /// <summary>
    /// DispId 154 (140 + 14). This property follows the same shape as every other data field in the
    /// group.
    /// </summary>
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.Runtime.InteropServices.DispIdAttribute(154)]
    public virtual string DemoData14
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData14", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData14;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData14", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            ocx.DemoData14 = value;
        }
    }

    /// <summary>
    /// This is the last property here: DispId 155 = 140 + 15. The full run from 116 to 155 has no
    /// gaps, which accounts for all forty properties: 25 labels and 15 data fields.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(155)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string DemoData15
    {
        get
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData15", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }

            return ocx.DemoData15;
        }
        set
        {
            if (ocx == null)
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoData15", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }

            // The final forward to the control. As throughout, this line is reached only after the
            // null guard above has passed.
            ocx.DemoData15 = value;
        }
    }
}
