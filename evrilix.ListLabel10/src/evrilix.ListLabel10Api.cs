/*
 * Defines the plain data types shared with the native API: structs laid out field by field in
 * declaration order, and enums with fixed numeric values. The interop interfaces pass RECT and
 * PointInt by value or by reference, so their field order and int widths must not change.
 */
using System.Runtime.InteropServices;

namespace evrilix.ListLabel10
{
	#region CallBack Information Structures
	#pragma warning disable 0649
	//Callback information structure
	[StructLayout(LayoutKind.Sequential)]
	public struct LlCallback
	{
    	public int nSize;
    	public int lParam;
    	public int lReply;
    	public int lUserParameter;
	}

	//Rectangle in device units
	[StructLayout(LayoutKind.Sequential)]
	public struct RECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}

	//Point in device units
	[StructLayout(LayoutKind.Sequential)]
	public struct PointInt
	{
		/// <summary>
		/// x then y matches the Win32 POINT layout; GetMinDimensionsSCM reuses it with width in x
		/// and height in y.
		/// </summary>
		public int x;
		public int y;
	}
	#pragma warning restore 0649
	#endregion
	
	#region LL Types
	//State of the PrintWithBoxEx/WhilePrintingEx meter and message boxes
	public enum LlBoxType
	{
		NormalMeter			=  0,
		BridgeMeter			=  1,
		Normalwait			=  2,
		BridgeWait			=  3,
		EmptyWait			=  4,
		EmptyAbort			=  5
	}

	//Button state
	public enum LlButtonState 
	{
		Invisible			=  0,
		Default				=  1,
		Enabled				=  2,
		Disabled			=  3 
	}


	//Mode for automatic Master SQL generation
	public enum LlAutoMasterMode
	{
		None				= 0,
		AsVariables			= 1,
		AsFields			= 2
	}

	//Barcode types
	public enum LlBarcodeType
	{
		/// <summary>
		/// Each value is the flag bit 0x40000000 plus the number in its trailing comment; for
		/// example, PDF417 is 0x40000000 + 64 = 0x40000040. The numbers are not contiguous and not
		/// listed in order.
		/// </summary>
		EAN13					= 0x40000000 + 0,	//#0
		EAN8					= 0x40000000 + 1,	//#1
		UPCA					= 0x40000000 + 2,	//#2
		UPCE					= 0x40000000 + 3,	//#3
		Code3of9				= 0x40000000 + 4,	//#4
		Code2of5_Industrial		= 0x40000000 + 5,	//#5
		Code2of5_Interleaved	= 0x40000000 + 6,	//#6
		Code2of5_Datalogic		= 0x40000000 + 7,	//#7
		Code2of5_Matrix			= 0x40000000 + 8,	//#8
		Postnet					= 0x40000000 + 9,	//#9
		FIM						= 0x40000000 + 10,	//#10
		Codabar					= 0x40000000 + 11,	//#11
		EAN128					= 0x40000000 + 12,	//#12
		CODE128					= 0x40000000 + 13,	//#13
		DP_Leitcode				= 0x40000000 + 14,	//#14
		DP_Identcode			= 0x40000000 + 15,	//#15
		Germann_Parcel			= 0x40000000 + 16,	//#16
		Code93					= 0x40000000 + 17,	//#17
		MSI						= 0x40000000 + 18,	//#18
		Code11					= 0x40000000 + 19,	//#19
		MSI_10_CD				= 0x40000000 + 20,	//#20
		MSI_10_10				= 0x40000000 + 21,	//#21
		MSI_11_10				= 0x40000000 + 22,	//#22
		MSI_10_Plain			= 0x40000000 + 23,	//#23
		PDF417					= 0x40000000 + 64,	//#64
		Maxicode				= 0x40000000 + 65,	//#65
		Maxicode_UPS			= 0x40000000 + 66,	//#66
		EAN14					= 0x40000000 + 24,	//#24 - ab 8.1
		UCC14					= 0x40000000 + 25,	//#25 - ab 8.1
		Code39					= 0x40000000 + 26,	//#26 - ab 8.2b
		Code39_CRC43			= 0x40000000 + 27,	//#27 - ab 8.2b
		PZN						= 0x40000000 + 28,	//#28 - ab 8.3
		Code39_Ext				= 0x40000000 + 29,	//#29 - ab 9.02
		Datamatrix				= 0x40000000 + 68,	//#68 - ab 9.02
	}

	//Barcode with or without plain text
	public enum LlBarcodeTextmode
	{
		DontCare				= 0,
		/// <summary>
		/// WithText and WithoutText are separate bits, 0x100 and 0x200, so DontCare is the value
		/// with neither bit set.
		/// </summary>
		WithText				= 0x100,
		WithoutText				= 0x200
	}

	//ASCII values of special characters
	public enum LlCharRepresentation : int
	{
		/// <summary>
		/// PhantomeSpace and Lock use control codes 2 and 3, while NewLine 0xB6 and EXPRSEP 0xA4
		/// lie above the 7-bit ASCII range.
		/// </summary>
		PhantomeSpace		= 0x0002,
		NewLine				= 0x00B6,
		Lock				= 0x0003,
		EXPRSEP				= 0x00A4,
		/// <summary>
		/// The EAN128 and CODE93 groups reuse the same values 0xFF down to 0xFB, so a value alone
		/// does not identify its group, and converting one to a name may give either member.
		/// </summary>
		EAN128NUL			= 0xFF,
		EAN128FNC1			= 0xFE,
		EAN128FNC2			= 0xFD,
		EAN128FNC3			= 0xFC,
		EAN128FNC4			= 0xFB,
		CODE93NUL			= 0xFF,
		CODE93EXDOLLAR		= 0xFE,
		CODE93EXPERC		= 0xFD,
		CODE93EXSLASH		= 0xFC,
		CODE93EXPLUS		= 0xFB
	}
	#endregion
}
