namespace Neodynamic.WP.Barcode
{
	using System;
	
	public enum Alignment
	{

		/// <summary>
		/// Top-Center Alignment
		/// </summary>
		AboveCenter = 0,

		
		/// <summary>
		/// Top-Left Alignment
		/// </summary>
		AboveLeft = 1,
		
		
		/// <summary>
		/// Top-Right Alignment
		/// </summary>
		AboveRight = 2,
		
		
		/// <summary>
		/// Top-Justify Alignment
		/// </summary>
		AboveJustify = 3,
		
		
		/// <summary>
		/// Bottom-Center Alignment
		/// </summary>
		BelowCenter = 4,

		
		/// <summary>
		/// Bottom -Left Alignment
		/// </summary>
		BelowLeft = 5,

		
		/// <summary>
		/// Bottom -Right Alignment
		/// </summary>
		BelowRight = 6,
		
		
		/// <summary>
		/// Bottom-Justify Alignment
		/// </summary>
		BelowJustify = 7
	}


	/// <summary>
	/// Auto is zero so a default value lets the encoder choose the size; names ending in Compact
	/// are the compact variants of the same size.
	/// </summary>
	public enum AztecCodeFormat
	{
		Auto = 0,
		C15X15Compact = 1,
		C19X19 = 2,
		C19X19Compact = 3,
		C23X23 = 4,
		C23X23Compact = 5,
		C27X27 = 6,
		C27X27Compact = 7,
		C31X31 = 8,
		C37X37 = 9,
		C41X41 = 10,
		C45X45 = 11,
		C49X49 = 12,
		C53X53 = 13,
		C57X57 = 14,
		C61X61 = 15,
		C67X67 = 16,
		C71X71 = 17,
		C75X75 = 18,
		C79X79 = 19,
		C83X83 = 20,
		C87X87 = 21,
		C91X91 = 22,
		C95X95 = 23,
		C101X101 = 24,
		C105X105 = 25,
		C109X109 = 26,
		C113X113 = 27,
		C117X117 = 28,
		C121X121 = 29,
		C125X125 = 30,
		C131X131 = 31,
		C135X135 = 32,
		C139X139 = 33,
		C143X143 = 34,
		C147X147 = 35,
		C151X151 = 36
	}


	/// <summary>
	/// Units for Barcode size/dimensions
	/// </summary>
	public enum BarcodeUnit
	{
		/// <summary>
		/// Inch unit
		/// </summary>
		Inch, 

		/// <summary>
		/// Millimeter unit
		/// </summary>
		Millimeter,

		/// <summary>
		/// Centimeter unit
		/// </summary>
		Centimeter, 

		/// <summary>
		/// Mils unit
		/// </summary>
		Mils
	}


	/// <summary>
	/// Frame draws bars on all sides while HorizontalRules draws only top and bottom bars.
	/// </summary>
	public enum BearerBarStyle
	{
		None = 0,
		Frame = 1,
		HorizontalRules = 2
	}


	/// <summary>
	/// Auto lets the encoder pick the character set; A, B and C force a single set.
	/// </summary>
	public enum Code128
	{
		Auto = 0,
		A = 1,
		B = 2,
		C = 3
	}


	public enum DataMatrixEncoding
	{
		Auto = 0,
		Ascii = 1,
		C40 = 2,
		Text = 3,
		Base256 = 4
	}
	
	/// <summary>
	/// Square sizes come first, then the rectangular ones from 25 onward; Auto is zero so the
	/// default lets the encoder choose.
	/// </summary>
	public enum DataMatrixFormat
	{
		Auto = 0,
		C10X10 = 1,
		C12X12 = 2,
		C14X14 = 3,
		C16X16 = 4,
		C18X18 = 5,
		C20X20 = 6,
		C22X22 = 7,
		C24X24 = 8,
		C26X26 = 9,
		C32X32 = 10,
		C36X36 = 11,
		C40X40 = 12,
		C44X44 = 13,
		C48X48 = 14,
		C52X52 = 15,
		C64X64 = 16,
		C72X72 = 17,
		C80X80 = 18,
		C88X88 = 19,
		C96X96 = 20,
		C104X104 = 21,
		C120X120 = 22,
		C132X132 = 23,
		C144X144 = 24,
		C8X18 = 25,
		C8X32 = 26,
		C12X26 = 27,
		C12X36 = 28,
		C16X36 = 29,
		C16X48 = 30
	}


	public enum FontUnit
	{
		/// <summary>
		/// Inch unit
		/// </summary>
		Inch, 

		/// <summary>
		/// Millimeter unit
		/// </summary>
		Millimeter,

		/// <summary>
		/// Pixel unit
		/// </summary>
		Pixel, 

		/// <summary>
		/// Point unit
		/// </summary>
		Point
	}


	/// <summary>
	/// Numbering starts at 2, so the default value 0 is not a defined member of this enum.
	/// </summary>
	public enum MaxiCodeModes
	{
		/// <summary>
		/// Structured Carrier Message (for US/Intnatl addresses, scheme/country code
		/// </summary>
		Mode2 = 2, 
		
		/// <summary>
		/// Structured Carrier Message (for US addresses, zipcode)
		/// </summary>
		Mode3 = 3, 
		
		/// <summary>
		/// Unformatted Data Mode
		/// </summary>
		Mode4 = 4, 
		
		/// <summary>
		/// Enhanced Error Correction Mode
		/// </summary>
		Mode5 = 5, 
		
		/// <summary>
		/// Programmable Reader Initialization
		/// </summary>
		Mode6 = 6
	}
	
	/// <summary>
	/// Names give columns then rows, e.g. V2X8 is two columns by eight rows; Auto is zero for
	/// automatic selection.
	/// </summary>
	public enum MicroPdf417Version
	{
		Auto = 0,
		V1X11 = 1,
		V1X14 = 2,
		V1X17 = 3,
		V1X20 = 4,
		V1X24 = 5,
		V1X28 = 6,
		V2X8 = 7,
		V2X11 = 8,
		V2X14 = 9,
		V2X17 = 10,
		V2X20 = 11,
		V2X23 = 12,
		V2X26 = 13,
		V3X6 = 14,
		V3X8 = 15,
		V3X10 = 16,
		V3X12 = 17,
		V3X15 = 18,
		V3X20 = 19,
		V3X26 = 20,
		V3X32 = 21,
		V3X38 = 22,
		V3X44 = 23,
		V4X4 = 24,
		V4X6 = 25,
		V4X8 = 26,
		V4X10 = 27,
		V4X12 = 28,
		V4X15 = 29,
		V4X20 = 30,
		V4X26 = 31,
		V4X32 = 32,
		V4X38 = 33,
		V4X44 = 34
	}


	/// <summary>
	/// M1 to M4 are the four Micro QR versions; Auto is zero for automatic choice.
	/// </summary>
	public enum MicroQRCodeVersion
	{
		Auto = 0,
		M1 = 1,
		M2 = 2,
		M3 = 3,
		M4 = 4
	}


	public enum Pdf417CompactionType
	{
		/// <summary>
		/// Automatic compaction type based on input data (Default)
		/// </summary>
		Auto = 0, 
		
		/// <summary>
		/// Binary compaction type
		/// </summary>
		Binary = 1,
		
		/// <summary>
		/// Text compaction type
		/// </summary>
		Text = 2,
		
		/// <summary>
		/// Numeric compaction type
		/// </summary>
		Numeric = 3
	}


	public enum QRCodeEncoding
	{
		Auto = 0,
		Numeric = 1,
		AlphaNumeric = 2,
		Kanji = 3,
		Byte = 4
	}
	
	
	/// <summary>
	/// Error Correction Level for QR Code
	/// </summary>
	public enum QRCodeErrorCorrectionLevel
	{
		/// <summary>
		/// Percentages are the approximate share of codewords that can be recovered at each level.
		/// </summary>
		L = 0, //7%
		M = 1, //15%
		Q = 2, //25%
		H = 3 //30%
	}


	/// <summary>
	/// Members are quarter-turn steps, so the value times 90 gives the angle in degrees, e.g.
	/// Degree270 is 3.
	/// </summary>
	public enum Rotate
	{
		None = 0,
		Degree90 = 1,
		Degree180 = 2,
		Degree270 = 3
	}


	/// <summary>
	/// Digits2 and Digits5 are the two and five digit add-on supplements; None is the default.
	/// </summary>
	public enum Supplement
	{
		None = 0,
		Digits2 = 1,
		Digits5 = 2
	}


	/// <summary>
	/// Values are sparse and several names share a symbology under GS1, RSS or JAN naming; keep
	/// existing numbers stable because callers may persist them.
	/// </summary>
	public enum Symbology
	{
		Code39 = 3,
		Code93 = 4,
		Code128 = 5,
		DataMatrix = 6,
		Ean8 = 7,
		Ean13 = 8,
		Industrial2of5 = 9,
		Interleaved2of5 = 10,
		Isbn = 11,
		Pdf417 = 13,
		UccEan128 = 16,
		UpcA = 17,
		UpcE = 18,
		Sscc18 = 23,
		EanVelocity = 29,
		Jan8 = 31,
		Jan13 = 32,
		Ean99 = 35,
		Itf14 = 36,
		Scc14 = 37,
		Issn = 38,
		Ismn = 39,
		QRCode = 41,
		Semacode = 46,
		AztecCode = 50,
		CompactPdf417 = 51,
		MacroPdf417 = 52,
		MicroPdf417 = 53,
		GS1DataBarOmnidirectional = 66,
		GS1DataBar14 = 67,
		Rss14 = 68,
		GS1DataBarTruncated = 69,
		GS1DataBar14Truncated = 70,
		Rss14Truncated = 71,
		GS1DataBarStacked = 72,
		GS1DataBar14Stacked = 73,
		Rss14Stacked = 74,
		GS1DataBarStackedOmnidirectional = 75,
		GS1DataBar14StackedOmnidirectional = 76,
		Rss14StackedOmnidirectional = 77,
		GS1DataBarLimited = 78,
		RssLimited = 80,
		GS1DataBarExpanded = 81,
		RssExpanded = 82,
		GS1DataBarExpandedStacked = 83,
		RssExpandedStacked = 84,
		GS1128 = 85,
		MaxiCode = 86,
		MicroQRCode = 87,
		Matrix2of5 = 88,
		IATA2of5 = 91,
		GS1DataMatrix = 95,
		Ean13CCA = 96,
		Ean13CCB = 97,
		Ean8CCA = 98,
		Ean8CCB = 99,
		UpcACCA = 100,
		UpcACCB = 101,
		UpcECCA = 102,
		UpcECCB = 103,
		UccEan128CCA = 104,
		UccEan128CCB = 105,
		UccEan128CCC = 106,
		GS1128CCA = 107,
		GS1128CCB = 108,
		GS1128CCC = 109,
		GS1DataBarOmnidirectionalCCA = 110,
		GS1DataBar14CCA = 111,
		Rss14CCA = 112,
		GS1DataBarOmnidirectionalCCB = 113,
		GS1DataBar14CCB = 114,
		Rss14CCB = 115,
		GS1DataBarTruncatedCCA = 116,
		GS1DataBar14TruncatedCCA = 117,
		Rss14TruncatedCCA = 118,
		GS1DataBarTruncatedCCB = 119,
		GS1DataBar14TruncatedCCB = 120,
		Rss14TruncatedCCB = 121,
		GS1DataBarLimitedCCA = 122,
		RssLimitedCCA = 123,
		GS1DataBarLimitedCCB = 124,
		RssLimitedCCB = 125,
		GS1DataBarStackedCCA = 126,
		GS1DataBar14StackedCCA = 127,
		Rss14StackedCCA = 128,
		GS1DataBarStackedCCB = 129,
		GS1DataBar14StackedCCB = 130,
		Rss14StackedCCB = 131,
		GS1DataBarStackedOmnidirectionalCCA = 132,
		GS1DataBar14StackedOmnidirectionalCCA = 133,
		Rss14StackedOmnidirectionalCCA = 134,
		GS1DataBarStackedOmnidirectionalCCB = 135,
		GS1DataBar14StackedOmnidirectionalCCB = 136,
		Rss14StackedOmnidirectionalCCB = 137,
		GS1DataBarExpandedCCA = 138,
		RssExpandedCCA = 139,
		GS1DataBarExpandedCCB = 140,
		RssExpandedCCB = 141,
		GS1DataBarExpandedStackedCCA = 142,
		RssExpandedStackedCCA = 143,
		GS1DataBarExpandedStackedCCB = 144,
		RssExpandedStackedCCB = 145
	}


	/// <summary>
	/// UpcE System
	/// </summary>
	public enum UpcE
	{
		/// <summary>
		/// Number system 0
		/// </summary>
		System0 = 0,

		/// <summary>
		/// Number system 1
		/// </summary>
		System1 = 1
	}
} // namespace
