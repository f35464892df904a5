/*
 * Declares the data shapes exchanged with an unmanaged COM component: int-backed enums, and
 * structs with sequential layout whose field order, packing and marshalling attributes fix the
 * exact memory image passed across the boundary. Each type carries a Guid, which gives it a fixed
 * COM identity. Flags inside the structs use the TBoolean enum rather than bool, so each flag
 * takes four bytes holding 0 or 1. Strings are marshalled as BSTRs. Nothing here runs logic; the
 * types only define layout and values.
 */
using System;
using System.Runtime.InteropServices;

namespace Wellalor
{
    /// <summary>
    /// Reordering, adding or removing fields changes the offsets the unmanaged side reads. For
    /// example, on a 64-bit process Pack = 4 puts the SerialNumber pointer at offset 12, straight
    /// after the three ints, and the struct is 20 bytes; default packing would pad it to offset 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("980F7218-AA22-4AE6-B618-7C87ED98F8F0")]
    public struct TAuctionBidInfo
    {
        public int ReservePrice;
        public int MinimumIncrement;
        public int CurrentBid;

        /// <summary>
        /// Marshalled as a COM BSTR, so only a pointer sits inline in the struct and the text is
        /// allocated separately.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string SerialNumber;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("DB4634D6-0FC2-468B-90BE-0EFE9A9A5CBA")]
    public struct TAuctionKeypadMask
    {
        /// <summary>
        /// Four int-sized flags give a 16-byte struct with no padding.
        /// </summary>
        public TBoolean ShowReserve;
        public TBoolean ConfirmDialog;
        public TBoolean ShowCurrentBid;
        public TBoolean OutBidDialog;
    }

    [Guid("951B5841-89E0-48A0-9882-D8D9B79813E5")]
    public enum TBand : int
    {
        bndNone = 0,
        bndLowMid = 1,
        bndLowHigh = 2,
        bndMidHigh = 3,
        bndLow = 4,
        bndMid = 5,
        bndHigh = 6
    }

    [Guid("EDB8B20D-0629-469B-BAD1-76604475253A")]
    public enum TBasePowerLevel : int
    {
        pwrLow = 0,
        pwrMedium = 1,
        pwrMedHigh = 2,
        pwrHigh = 3,
        pwrEuroMax = 4,
        pwrUSMax = 5
    }

    /// <summary>
    /// Declaration order differs from numeric order; by value the scale runs blLow 0, btLowMed 1,
    /// blMed 2, btMedHigh 3, blHigh 4, blFull 5. Only the numbers cross the boundary, so these
    /// values must stay as they are.
    /// </summary>
    [Guid("8AD9F79C-1FA4-40F0-A4E2-4EF97D7C7CC0")]
    public enum TBatteryLevel : int
    {
        blLow = 0,
        blMed = 2,
        blHigh = 4,
        blFull = 5,
        btLowMed = 1,
        btMedHigh = 3
    }

    /// <summary>
    /// Used in place of bool so every flag is a 4-byte integer with a known encoding of 0 or 1.
    /// </summary>
    [Guid("45C929D6-0B0A-49C3-A04D-C70586304805")]
    public enum TBoolean : int
    {
        bFalse = 0,
        bTrue = 1
    }

    /// <summary>
    /// Values are listed out of numeric order; they cover 0 to 15 and then jump to 63 for
    /// bipCustomPrompt.
    /// </summary>
    [Guid("2B8C687E-10F0-4E18-8624-57C04A8D7E70")]
    public enum TBuiltInPrompt : int
    {
        bipBlank = 0,
        bipVoteNow = 4,
        bipSystemIdle = 12,
        bipThankYou = 11,
        bipWelcome = 1,
        bipChooseAgain = 5,
        bipVoteEnded = 6,
        bipBreakTime = 8,
        bipQuestions = 9,
        bipHello = 2,
        bipPleaseVote = 3,
        bipTimeIsUp = 7,
        bipManyThanks = 10,
        bipQuestionNumber = 13,
        bipCustomPrompt = 63,
        bipRespondNow = 14,
        bipReturnKeypad = 15
    }

    /// <summary>
    /// SampleSize sits after five int-sized fields, at offset 20, and the VARIANT follows it. Any
    /// change to a field's type shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("D8397488-93A2-448D-9753-C13300F56A04")]
    public struct TChart
    {
        public TChartType ChartType;
        public TBoolean DisplayAfterVote;
        public TBoolean AlphaLabels;
        public TBoolean DisplayAbstain;
        public TBoolean DisplayRawData;
        public int SampleSize;
        /// <summary>
        /// UnmanagedType.Struct on an object field marshals it as a COM VARIANT, so the managed
        /// value's type decides the VARIANT type that is sent.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        public object PercentColor;
        public TBoolean DisplayCustomLabels;
        public TBoolean AlternateGraphStyle;
        [MarshalAs(UnmanagedType.BStr)]
        public string SerialNumber;
    }

    [Guid("A1FDD48B-EEFE-4B5E-8D1D-E66718C7CDF6")]
    public enum TChartType : int
    {
        /// <summary>
        /// The only member, so TChart.ChartType can only carry 0.
        /// </summary>
        ctBar = 0
    }

    [Guid("A67D8636-821E-4F49-A8D4-0FE140CFA88F")]
    public enum TColor : int
    {
        clrBlack = 0,
        clrRed = 1,
        clrGreen = 2,
        clrBrown = 3,
        clrBlue = 4,
        clrMagenta = 5,
        clrCyan = 6,
        clrLightGray = 7,
        clrDarkGray = 8,
        clrLightRed = 9,
        clrLightGreen = 10,
        clrYellow = 11,
        clrLightBlue = 12,
        clrLightMagenta = 13,
        clrLightCyan = 14,
        clrWhite = 15,
        /// <summary>
        /// Unlike the others, this value falls outside the contiguous 0 to 15 range.
        /// </summary>
        clrNone = 255
    }

    [Guid("4424D74B-44A2-4DAF-B615-CE3A05ED983A")]
    public enum TCommType : int
    {
        ctUndefined = 0,
        ctTCP = 1,
        ctUSB = 2
    }

    [Guid("D8B37C28-BEC3-480F-8FFF-BC442F3AF05F")]
    public enum TForceOptions : int
    {
        None = 0,
        WithExit = 1,
        WOExit = 2,
        Close = 3
    }

    /// <summary>
    /// These values run 0 to 3 in the same order as the fields of TMenuTabs.
    /// </summary>
    [Guid("6882CA61-1E9C-420A-9C0D-01A6D68AAE9D")]
    public enum TForceTabs : int
    {
        Properties = 0,
        BackgroundImage = 1,
        SmartCard = 2,
        LabelID = 3
    }

    [Guid("756B9CEC-6E01-4A79-BE5F-1EB3F79B5CE4")]
    public enum TItemType : int
    {
        itButtonBitmap1 = 1,
        itButtonBitmap2 = 2,
        itButtonBitmap3 = 3,
        itButtonBitmap4 = 4,
        itButtonBitmap6 = 6,
        itButtonBitmap7 = 7,
        itButtonBitmap8 = 8,
        itButtonBitmap9 = 9,
        itCustom = 10,
        itLabel = 11,
        itImage = 12,
        /// <summary>
        /// No member has value 5, so the item types skip from 4 to 6.
        /// </summary>
        itNone = 0
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("96D1D9CD-E322-4AC6-9700-DC41504E8D97")]
    public struct TKeypadIcons
    {
        public TBoolean Battery;
        public TBoolean Antenna;
        public TBoolean Mail;
        public TBoolean Alert;
    }

    /// <summary>
    /// Pack = 2 caps field alignment at two bytes. On a 64-bit process the four flags fill offsets
    /// 0 to 15, the Message pointer sits at 16 and MessageNumber at 24, giving 28 bytes instead of
    /// the 32 that default packing would give.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("F4D36AE5-4BE7-4BAD-AF8A-7622EE613559")]
    public struct TKeypadMessage
    {
        public TBoolean UserClearable;
        public TBoolean ReadAcknowled;
        public TBoolean SaveDialogInList;
        public TBoolean DialogBox;
        [MarshalAs(UnmanagedType.BStr)]
        public string Message;
        public int MessageNumber;
    }

    /// <summary>
    /// Fifteen int-sized flags make a 60-byte struct; the unmanaged side sees each key by its
    /// position.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("2864BB29-422A-4B7A-AD5E-164CD02B8BDC")]
    public struct TLockKeys
    {
        public TBoolean Key1;
        public TBoolean Key2;
        public TBoolean Key3;
        public TBoolean Key4;
        public TBoolean Key5;
        public TBoolean Key6;
        public TBoolean Key7;
        public TBoolean Key8;
        public TBoolean Key9;
        public TBoolean Key10;
        public TBoolean Key11;
        public TBoolean Key12;
        public TBoolean Key13;
        public TBoolean Key14;
        public TBoolean Key15;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("89286D25-6518-4688-9FAC-2B372AD14426")]
    public struct TMenuTabs
    {
        public TBoolean Properties;
        public TBoolean BackgroundImage;
        public TBoolean SmartCard;
        public TBoolean LabelID;
    }

    [Guid("96FE983F-8B15-4596-99AB-F437801E0094")]
    public enum TMicResult : int
    {
        Speak = 0,
        Remove = 1,
        /// <summary>
        /// No member has value 2.
        /// </summary>
        Error = 3
    }

    [Guid("D74B300A-CB60-4AB2-A6FE-4F0AD17EB2F4")]
    public enum TMotionAction : int
    {
        ForMotion = 1,
        AgainstMotion = 2,
        AskQuestion = 3,
        PresentMotion = 4,
        CallTheQuestion = 5,
        /// <summary>
        /// This value jumps from 5 to 20.
        /// </summary>
        RemoveFromList = 20
    }

    [Guid("E51C2F4D-1D4C-4321-940C-E6A76368224B")]
    public enum TOnTimer : int
    {
        onFiveSecs = 0,
        onTenSecs = 1,
        onTwentySecs = 2,
        onThirtySecs = 3
    }

    [Guid("08A9E2BA-F397-4846-881E-702D642715F2")]
    public enum TOpMode : int
    {
        opOnKeypress = 0,
        opAlwaysOn = 1,
        opAlwaysOff = 2
    }

    /// <summary>
    /// With Pack = 2, Percent is at offset 0, one padding byte follows, and DisplayColor is at 2,
    /// giving 4 bytes. DisplayColor is a 16-bit short, whereas TColor is int-backed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("7B2CC8A0-148C-404D-B78A-13F27F47AFA2")]
    public struct TPercentColor
    {
        public byte Percent;
        public short DisplayColor;
    }

    [Guid("D7D3FAAE-4ED2-469E-8C3D-F1BD201DC275")]
    public enum TPingTimer : int
    {
        pngOff = 0,
        pngFive = 1,
        /// <summary>
        /// The names use mixed casing, but only the numeric values 0 to 3 cross the boundary.
        /// </summary>
        PngTen = 2,
        PngFifteen = 3
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("137BE773-9CA3-4290-A463-1A17934C3D9D")]
    public struct TPollingGroups
    {
        public TBoolean Group1;
        public TBoolean Group2;
        public TBoolean Group3;
        public TBoolean Group4;
        public TBoolean Group5;
    }

    [Guid("1788C3E7-B575-4A33-9E13-2E5F2600ECB6")]
    public enum TPowerTimer : int
    {
        pwrTen = 0,
        pwrTwenty = 1,
        pwrThirty = 2,
        pwrForty = 3
    }

    /// <summary>
    /// The eight leading int-sized fields fill offsets 0 to 31, so LabelText's pointer sits at 32
    /// and the remaining ints follow it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("56181E90-80D8-4EB0-AC1A-D2DA666F5FDC")]
    public struct TScreenItem
    {
        public TColor TextColor;
        public TColor BackGroundColor;
        public int TextSize;
        public TItemType ItemType;
        public int XPosition;
        public int YPosition;
        public int Width;
        public int Height;
        [MarshalAs(UnmanagedType.BStr)]
        public string LabelText;
        public int ItemIndex;
        public TBoolean DisplayAlpha;
        public TBoolean DisplayItemIndex;
        public int ImageID;
        public int Transparency;
        public int Gradient;
    }

    /// <summary>
    /// The values are sparse: 27 is absent, and stCustom and stIdle sit far above the rest at 251
    /// and 252.
    /// </summary>
    [Guid("5A645160-1919-4371-A8D1-F4EDD852653D")]
    public enum TScreenTemplate : int
    {
        stTwoButtonAlpha = 1,
        stTwoButtonNumeric = 2,
        stTrueFalse = 3,
        stYesNo = 4,
        stPositiveNegative = 5,
        stThreeButtonAlpha = 6,
        stThreeButtonNumeric = 7,
        stYesAbstainNo = 8,
        stLowMediumHigh = 9,
        stPositiveNeutralNegative = 10,
        stFourButtonAlpha = 11,
        stFourButtonNumeric = 12,
        stAgreeDisagreeFourPoint = 13,
        stFiveButtonAlpha = 14,
        stFiveButtonNumeric = 15,
        stAgreeDisagreeFivePoint = 16,
        stTenButtonAlpha = 17,
        stTenButtonNumeric = 18,
        stTenButtonColumnsAlpha = 19,
        stTenButtonColumnsNumeric = 20,
        stTenButtonMulitNumeric = 21,
        stLargePromptThreeButtonAlpha = 22,
        stLargePromptThreeButtonNumeric = 23,
        stLargePromptFourButtonAlpha = 24,
        stLargePromptFourButtonNumeric = 25,
        stAlphaNumeric = 26,
        stDelegate = 28,
        stMomentToMoment = 30,
        stRanking = 31,
        stSMS = 33,
        stCustom = 251,
        stIdle = 252,
        stMicQueuing = 29,
        stShareholder = 32
    }

    /// <summary>
    /// Each of the five strings is its own BSTR, so the struct holds only five pointers. Their
    /// order must match what the unmanaged side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("F7D56ED0-4734-4DD5-AF8C-3D61BD638172")]
    public struct TTCPBases
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.BStr)]
        public string HostName;
        [MarshalAs(UnmanagedType.BStr)]
        public string Subnet;
        [MarshalAs(UnmanagedType.BStr)]
        public string BaseName;
        [MarshalAs(UnmanagedType.BStr)]
        public string SerialNumber;
    }

    [Guid("2851AB8C-CD49-453F-B52B-8B2FB8020C75")]
    public enum TTaskBar : int
    {
        tbDefault = 0,
        tbLabelID = 1
    }
}
