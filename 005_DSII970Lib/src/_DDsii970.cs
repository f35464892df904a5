using System.Runtime.InteropServices;
namespace DSII970Lib
{
	/// <summary>
	/// Dispatch interface of the DSII970 control, as AxDSII970Lib.AxDsii970 calls it: calls go by
	/// DispId. The BarColor properties are OLE_COLOR values (0x00BBGGRR). The interface's IID is not
	/// in this code, so it is declared without [Guid]/[ComImport]; the IID from the control's type
	/// library belongs here before the wrapper can attach to the real control.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DDsii970
	{
		/// <summary>
		/// short travels as a 16-bit value, so NumberOfBar is limited to -32768..32767; nothing in
		/// this interface ties it to the 30 BarColor and Label slots.
		/// </summary>
		[DispId(1)]
		short NumberOfBar { get; set; }

		[DispId(2)]
		short ChartType { get; set; }

		/// <summary>
		/// ColorTranslator.ToOle returns int, so cast it to uint before assigning; for example, red
		/// is 0x000000FF and blue is 0x00FF0000.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(3)]
		uint BarColor01 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(4)]
		uint BarColor02 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(5)]
		uint BarColor03 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(6)]
		uint BarColor04 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(7)]
		uint BarColor05 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(8)]
		uint BarColor06 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(9)]
		uint BarColor07 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(10)]
		uint BarColor08 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(11)]
		uint BarColor09 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(12)]
		uint BarColor10 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(13)]
		uint BarColor11 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(14)]
		uint BarColor12 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(15)]
		uint BarColor13 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(16)]
		uint BarColor14 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(17)]
		uint BarColor15 { get; set; }

		/// <summary>
		/// BarColorNN has DispId NN+2; for example, BarColor16 is 18 and BarColor30 is 32.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(18)]
		uint BarColor16 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(19)]
		uint BarColor17 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(20)]
		uint BarColor18 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(21)]
		uint BarColor19 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(22)]
		uint BarColor20 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(23)]
		uint BarColor21 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(24)]
		uint BarColor22 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(25)]
		uint BarColor23 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(26)]
		uint BarColor24 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(27)]
		uint BarColor25 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(28)]
		uint BarColor26 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(29)]
		uint BarColor27 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(30)]
		uint BarColor28 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(31)]
		uint BarColor29 { get; set; }

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(32)]
		uint BarColor30 { get; set; }

		/// <summary>
		/// No member uses DispIds 33 to 73; a new member must take its number from the control's
		/// type library.
		/// </summary>
		[DispId(74)]
		bool ShowMean { get; set; }

		/// <summary>
		/// DataType, ChartType and LabelFontSize are shorts; values outside -32768..32767 cannot be
		/// passed.
		/// </summary>
		[DispId(75)]
		short DataType { get; set; }

		[DispId(76)]
		bool ShowLabel { get; set; }

		/// <summary>
		/// LabelNN has DispId NN+76; for example, Label01 is 77 and Label30 is 106.
		/// </summary>
		[DispId(77)]
		string Label01 { get; set; }

		[DispId(78)]
		string Label02 { get; set; }

		[DispId(79)]
		string Label03 { get; set; }

		[DispId(80)]
		string Label04 { get; set; }

		[DispId(81)]
		string Label05 { get; set; }

		[DispId(82)]
		string Label06 { get; set; }

		[DispId(83)]
		string Label07 { get; set; }

		[DispId(84)]
		string Label08 { get; set; }

		[DispId(85)]
		string Label09 { get; set; }

		[DispId(86)]
		string Label10 { get; set; }

		[DispId(87)]
		string Label11 { get; set; }

		[DispId(88)]
		string Label12 { get; set; }

		[DispId(89)]
		string Label13 { get; set; }

		[DispId(90)]
		string Label14 { get; set; }

		[DispId(91)]
		string Label15 { get; set; }

		[DispId(92)]
		string Label16 { get; set; }

		[DispId(93)]
		string Label17 { get; set; }

		[DispId(94)]
		string Label18 { get; set; }

		[DispId(95)]
		string Label19 { get; set; }

		[DispId(96)]
		string Label20 { get; set; }

		[DispId(97)]
		string Label21 { get; set; }

		[DispId(98)]
		string Label22 { get; set; }

		[DispId(99)]
		string Label23 { get; set; }

		[DispId(100)]
		string Label24 { get; set; }

		[DispId(101)]
		string Label25 { get; set; }

		[DispId(102)]
		string Label26 { get; set; }

		[DispId(103)]
		string Label27 { get; set; }

		[DispId(104)]
		string Label28 { get; set; }

		[DispId(105)]
		string Label29 { get; set; }

		[DispId(106)]
		string Label30 { get; set; }

		[DispId(107)]
		string KeyCode { get; set; }

		[DispId(108)]
		bool FlashBar { get; set; }

		[DispId(109)]
		short LabelFontSize { get; set; }

		[DispId(110)]
		bool ShowDemoFilter { get; set; }

		/// <summary>
		/// DemoLabelNN has DispId NN+110; for example, DemoLabel01 is 111 and DemoLabel30 is 140.
		/// </summary>
		[DispId(111)]
		string DemoLabel01 { get; set; }

		[DispId(112)]
		string DemoLabel02 { get; set; }

		[DispId(113)]
		string DemoLabel03 { get; set; }

		[DispId(114)]
		string DemoLabel04 { get; set; }

		[DispId(115)]
		string DemoLabel05 { get; set; }

		[DispId(116)]
		string DemoLabel06 { get; set; }

		[DispId(117)]
		string DemoLabel07 { get; set; }

		[DispId(118)]
		string DemoLabel08 { get; set; }

		[DispId(119)]
		string DemoLabel09 { get; set; }

		[DispId(120)]
		string DemoLabel10 { get; set; }

		[DispId(121)]
		string DemoLabel11 { get; set; }

		[DispId(122)]
		string DemoLabel12 { get; set; }

		[DispId(123)]
		string DemoLabel13 { get; set; }

		[DispId(124)]
		string DemoLabel14 { get; set; }

		[DispId(125)]
		string DemoLabel15 { get; set; }

		[DispId(126)]
		string DemoLabel16 { get; set; }

		[DispId(127)]
		string DemoLabel17 { get; set; }

		[DispId(128)]
		string DemoLabel18 { get; set; }

		[DispId(129)]
		string DemoLabel19 { get; set; }

		[DispId(130)]
		string DemoLabel20 { get; set; }

		[DispId(131)]
		string DemoLabel21 { get; set; }

		[DispId(132)]
		string DemoLabel22 { get; set; }

		[DispId(133)]
		string DemoLabel23 { get; set; }

		[DispId(134)]
		string DemoLabel24 { get; set; }

		[DispId(135)]
		string DemoLabel25 { get; set; }

		[DispId(136)]
		string DemoLabel26 { get; set; }

		[DispId(137)]
		string DemoLabel27 { get; set; }

		[DispId(138)]
		string DemoLabel28 { get; set; }

		[DispId(139)]
		string DemoLabel29 { get; set; }

		[DispId(140)]
		string DemoLabel30 { get; set; }

		/// <summary>
		/// DemoDataNN has DispId NN+140 and runs only to DemoData15 (155), half as many slots as
		/// DemoLabel.
		/// </summary>
		[DispId(141)]
		string DemoData01 { get; set; }

		[DispId(142)]
		string DemoData02 { get; set; }

		[DispId(143)]
		string DemoData03 { get; set; }

		[DispId(144)]
		string DemoData04 { get; set; }

		[DispId(145)]
		string DemoData05 { get; set; }

		[DispId(146)]
		string DemoData06 { get; set; }

		[DispId(147)]
		string DemoData07 { get; set; }

		[DispId(148)]
		string DemoData08 { get; set; }

		[DispId(149)]
		string DemoData09 { get; set; }

		[DispId(150)]
		string DemoData10 { get; set; }

		[DispId(151)]
		string DemoData11 { get; set; }

		[DispId(152)]
		string DemoData12 { get; set; }

		[DispId(153)]
		string DemoData13 { get; set; }

		[DispId(154)]
		string DemoData14 { get; set; }

		[DispId(155)]
		string DemoData15 { get; set; }
	}
}
