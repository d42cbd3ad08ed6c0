/*
 * Holds every option for drawing one barcode, turns those options into a configured encoder, and
 * checks input values against the chosen symbology. Callers read and write options through paired
 * get and set methods, and most setters raise the enabled flag only when the stored value actually
 * changes. Render runs the font resolution step, builds the encoder that matches Symbology2,
 * converts sizes to pixels through UnitConverter, encodes, and keeps the resulting BarLayout and
 * human-readable text. ValidateData checks BarcodeValue2 for the current symbology, and static
 * helpers compute or verify check digits and reshape ISBN, ISSN, ISMN and EAN-Velocity input
 * before encoding.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using Neodynamic.WP.Barcode;

/// <summary>
/// Mutable, unsynchronized state for one barcode. Render writes ContentWidth, HasCompositeSymbol,
/// HasBearerBar, RenderedData, RenderSucceeded and the stored layout, so read those fields only
/// after Render has returned on the same thread.
/// </summary>
internal sealed class BarcodeSettings
{

	/// <summary>
	/// Starts empty from the constructor. ResolveFont overwrites it with text decoded from
	/// ConstantValues.ByteTagOne whenever it takes its key-check branch.
	/// </summary>
	private string sourceText;
	private string barcodeValue;
	private Brush foreBrush;
	private Brush backBrush;
	/// <summary>
	/// ResolveFont rebuilds this brush from resolvedColor, so a colour set through ResolvedColor2
	/// only shows up here after that step runs.
	/// </summary>
	private Brush resolvedBrush;
	private Color resolvedColor;
	/// <summary>
	/// Render passes this value, converted to pixels, to the encoder's SetBarHeight, not to
	/// SetBarWidth.
	/// </summary>
	private double moduleWidth;
	/// <summary>
	/// Render passes this value, converted to pixels, to the encoder's SetBarWidth. The constructor
	/// seeds it from UnitConverter.InchPerPixel.
	/// </summary>
	private double barHeight;
	private double borderWidth;
	private Thickness padding;
	private bool textVisible;
	/// <summary>
	/// Used by Render as the argument to SetAddChecksum. ValidateData also uses it to accept EAN,
	/// JAN and UPC values that are shorter than their full length.
	/// </summary>
	private bool autoWidth;
	private double textGap;
	private double textOffset;
	private double spacing;
	private double ratio;
	/// <summary>
	/// Passed to the encoder's SetGuardExtended. Switching it on also resets labelAlignment to
	/// BelowCenter in its setter.
	/// </summary>
	private bool useBelowAlignment;
	private double scale;
	private bool showCheckDigit;
	/// <summary>
	/// Render passes this flag to SetChecksumVisible, not to any border setting.
	/// </summary>
	private bool showBorder;
	private Alignment textAlignment;
	private Alignment labelAlignment;
	private double bearerBarWidth;
	private double bearerBarGap;
	private double bearerBarThickness;
	private BearerBarStyle bearerBar;
	private double bearerBarSize;
	private BarcodeUnit unit;
	/// <summary>
	/// Render converts this to pixels and passes it to SetBarShift.
	/// </summary>
	private double resolution;
	/// <summary>
	/// Created lazily by the Renderer2 getter and replaced by every Render call, including with an
	/// empty BarLayout when rendering fails.
	/// </summary>
	private BarLayout renderer;
	private Code128 code128Mode;
	private DataMatrixFormat dataMatrixFormat;
	private DataMatrixEncoding dataMatrixEncoding;
	private Supplement supplementMode;
	private UpcE upcEMode;
	private int rowCount;
	private int securityLevel;
	private Pdf417CompactionType pdf417Compaction;
	private bool pdf417Truncated;
	private bool showHumanText;
	private QRCodeEncoding qrCodeEncoding;
	private QRCodeVersion qrCodeVersion;
	private MicroQRCodeVersion microQRCodeVersion;
	private AztecCodeFormat aztecCodeFormat;
	private int macroSegmentIndex;
	private int macroSegmentCount;
	private double quietZoneHeight;
	private MicroPdf417Version microPdf417Version;
	private bool addTrailingSpace;
	private bool gs1Enabled;
	private bool maxiCodeSecure;
	private double leftMargin;
	private bool showText;
	private bool showFrame;

	/// <summary>
	/// Pixel width of the left plus right padding. For a Frame bearer bar, Render also adds
	/// BearerBarSize2 once, converted to pixels.
	/// </summary>
	internal double ContentWidth;
	/// <summary>
	/// Render sets this only for the EAN-13, EAN-8, UPC-A and UPC-E families. The GS1-128 and
	/// DataBar composite variants leave it false.
	/// </summary>
	internal bool HasCompositeSymbol;
	/// <summary>
	/// True after Render only when the symbology supports bearer bars here, the style is not None
	/// and the size is above zero.
	/// </summary>
	internal bool HasBearerBar;
	/// <summary>
	/// Passed to ResolveFont as its valid argument. When it is true the key check is skipped and
	/// RenderSucceeded comes back false.
	/// </summary>
	internal bool ForceUpdate;

	private bool showQuietZone = true;
	private bool enabled = true;
	private Symbology symbology = Symbology.Code39;
	private bool showStartStopChars = true;
	private bool fullAsciiMode = true;
	/// <summary>
	/// Converted to pixels and passed to SetBarStep for the EAN and UPC families.
	/// </summary>
	private double guardWidth = 0.15625;
	/// <summary>
	/// Converted to pixels and passed to SetSupplementGap for the EAN and UPC families.
	/// </summary>
	private double supplementSpacing = 0.15625;
	/// <summary>
	/// This default is not run through NormalizeSupplement. It keeps its one character until the
	/// supplement mode or value setter changes it.
	/// </summary>
	private string supplementValue = "0";
	private Pdf417ErrorCorrection pdf417ErrorCorrection = Pdf417ErrorCorrection.Level2;
	private QRCodeErrorCorrectionLevel qrErrorCorrectionLevel = QRCodeErrorCorrectionLevel.M;
	private int encodingChunkSize = 10;
	/// <summary>
	/// Converted to pixels and used as the module size for QR Code and Micro QR Code.
	/// </summary>
	private double narrowBarWidth = 0.0417;
	/// <summary>
	/// Converted to pixels and used as the module size for Data Matrix, Semacode and GS1 Data
	/// Matrix.
	/// </summary>
	private double wideBarWidth = 0.0417;
	/// <summary>
	/// Converted to pixels and used as the module size for Aztec Code.
	/// </summary>
	private double elementSpacing = 0.0417;
	private double thinBarWidth = 0.0208;
	private double thickBarWidth = 0.0625;
	private double spaceWidth = 0.0417;
	private int aztecErrorPercent = 23;
	private int aztecLayers = -1;
	/// <summary>
	/// Loaded from the string resources once per instance, then passed as the file id for Macro
	/// PDF417 and Micro PDF417.
	/// </summary>
	private string macroFileName = StringResources.LoadString(-234160299);
	private bool showLabel = true;

	private Size renderSize = new Size(0, 0);

	private FontFamily fontFamily = new FontFamily("Verdana");
	private double fontSize = 8;
	private FontStretch fontStretch = FontStretches.Normal;
	private FontStyle fontStyle = FontStyles.Normal;
	private FontWeight fontWeight = FontWeights.Normal;
	private FontUnit fontSizeUnit = FontUnit.Point;

	/// <summary>
	/// The resolved font fields mirror the user font fields but are the ones ResolveFont may
	/// overwrite. Its size and unit reset happens here, never on fontSize or fontSizeUnit.
	/// </summary>
	private FontFamily resolvedFontFamily = new FontFamily("Verdana");
	private double resolvedFontSize = 8;
	private FontStretch resolvedFontStretch = FontStretches.Normal;
	private FontStyle resolvedFontStyle = FontStyles.Normal;
	private FontWeight resolvedFontWeight = FontWeights.Normal;
	private FontUnit resolvedFontUnit = FontUnit.Point;

	private string extraText = String.Empty;
	/// <summary>
	/// Four matches the fallback that StackRows2 applies to out-of-range input.
	/// </summary>
	private int stackRows = 4;
	private MaxiCodeModes maxiCodeMode = MaxiCodeModes.Mode4;
	private int maxiCodeClass = 1;
	private int maxiCodeCountry = 1;
	/// <summary>
	/// GS1 Data Matrix passes this as its structured-append index, while dataMatrixColumns supplies
	/// the count and gs1Prefix the id.
	/// </summary>
	private int dataMatrixRows = 1;
	private int dataMatrixColumns = 1;
	private string gs1Prefix = "1";

	private string gs1Suffix = String.Empty;
	private string compositeText = String.Empty;

	/// <summary>
	/// Filled from the encoder's human-readable text after a successful Render. A failed Render
	/// leaves the previous text in place.
	/// </summary>
	internal string RenderedData = String.Empty;

	/// <summary>
	/// Receives ResolveFont's out value. It is true only when that step replaced the source text,
	/// font family and brush.
	/// </summary>
	internal bool RenderSucceeded = true;

	/// <summary>
	/// The values set here are in barcode units and stay unconverted until Render turns them into
	/// pixels with the current Unit2.
	/// </summary>
	public BarcodeSettings()
	{
		// Background starts black here and the foreground is set to white further down, so the
		// defaults draw white on black.
		this.BackBrush2(new SolidColorBrush(Colors.Black));
		this.ResolvedBrush2(new SolidColorBrush(Colors.Black));
		this.ResolvedColor2(Colors.Black);
		// Constructor defaults: moduleWidth goes to bar height in Render, spacing and ratio are
		// only stored, and bar height starts at UnitConverter.InchPerPixel.
		moduleWidth = 0.2;
		spacing = 0.2;
		ratio = 0.1;
		barHeight = UnitConverter.InchPerPixel();
		borderWidth = 2;
		barcodeValue = "0";
		// Left and right padding match the default guard width. Top and bottom padding start at
		// zero.
		padding = new Thickness(0.15625, 0, 0.15625, 0);
		textVisible = true;
		labelAlignment = Alignment.BelowCenter;
		autoWidth = true;
		textGap = 1;
		textOffset = 1;
		this.ForeBrush2(new SolidColorBrush(Colors.White));
		useBelowAlignment = true;
		scale = 0.25;
		showCheckDigit = false;
		showBorder = true;
		bearerBarThickness = 0.0313;
		bearerBarWidth = 0.08;
		bearerBarGap = 0.0208;
		bearerBar = BearerBarStyle.None;
		bearerBarSize = 0.05;
		sourceText = string.Empty;
	}

	/// <summary>
	/// Static, so every instance shares one key and code. ResolveFont reads both on each call that
	/// is not skipped.
	/// </summary>
	internal static string ActivationKey = string.Empty;
	internal static string ActivationCode = string.Empty;

	/// <summary>
	/// Creates an empty BarLayout on first read, so callers never get null even before Render has
	/// run.
	/// </summary>
	internal BarLayout Renderer2()
	{
		if (renderer == null)
		{
			renderer = new BarLayout();
		}
		return renderer;
	}

	internal void Renderer2(BarLayout value)
	{
		renderer = value;
	}

	/// <summary>
	/// Works as a change flag. Within this class it is only ever set to true, by setters whose
	/// values affect the encoded output.
	/// </summary>
	public bool Enabled2()
	{
		return enabled;
	}

	public void Enabled2(bool value)
	{
		enabled = value;
	}

	public BarcodeUnit Unit2()
	{
		return unit;
	}

	public void Unit2(BarcodeUnit value)
	{
		unit = value;
	}

	public double Resolution2()
	{
		return resolution;
	}

	/// <summary>
	/// The guard uses != on a double. Assigning the same value leaves the flag alone, but NaN never
	/// equals itself, so assigning NaN raises the flag every time.
	/// </summary>
	public void Resolution2(double value)
	{
		if (resolution != value)
		{
			resolution = value;
			Enabled2(true);
		}
	}

	public string BarcodeValue2()
	{
		return barcodeValue;
	}

	/// <summary>
	/// String != compares contents, so setting an equal string that is a different instance does
	/// not raise the flag. Null is stored as is, and ValidateData later throws on it.
	/// </summary>
	public void BarcodeValue2(string value)
	{
		if (barcodeValue != value)
		{
			barcodeValue = value;
			Enabled2(true);
		}
	}

	public Brush BackBrush2()
	{
		return backBrush;
	}

	public void BackBrush2(Brush value)
	{
		backBrush = value;
	}

	public Brush ForeBrush2()
	{
		return foreBrush;
	}

	public void ForeBrush2(Brush value)
	{
		foreBrush = value;
	}

	public Color ResolvedColor2()
	{
		return resolvedColor;
	}

	public void ResolvedColor2(Color value)
	{
		resolvedColor = value;
	}

	public FontFamily FontFamily2()
	{
		return fontFamily;
	}

	public void FontFamily2(FontFamily value)
	{
		fontFamily = value;
	}

	public double FontSize2()
	{
		return fontSize;
	}

	public void FontSize2(double value)
	{
		fontSize = value;
	}

	public FontStretch FontStretch2()
	{
		return fontStretch;
	}

	public void FontStretch2(FontStretch value)
	{
		fontStretch = value;
	}

	public FontStyle FontStyle2()
	{
		return fontStyle;
	}

	public void FontStyle2(FontStyle value)
	{
		fontStyle = value;
	}

	public FontWeight FontWeight2()
	{
		return fontWeight;
	}

	public void FontWeight2(FontWeight value)
	{
		fontWeight = value;
	}

	public double ModuleWidth2()
	{
		return moduleWidth;
	}

	public void ModuleWidth2(double value)
	{
		if (moduleWidth != value)
		{
			moduleWidth = value;
			Enabled2(true);
		}
	}

	public double BarHeight2()
	{
		return barHeight;
	}

	public void BarHeight2(double value)
	{
		if (barHeight != value)
		{
			barHeight = value;
			Enabled2(true);
		}
	}

	public double BorderWidth2()
	{
		return borderWidth;
	}

	public void BorderWidth2(double value)
	{
		if (borderWidth != value)
		{
			borderWidth = value;
			Enabled2(true);
		}
	}

	public Thickness Padding2()
	{
		return padding;
	}

	/// <summary>
	/// Unlike most setters here, this one raises the flag even when the new padding equals the old
	/// one.
	/// </summary>
	public void Padding2(Thickness value)
	{
		padding = value;
		Enabled2(true);
	}

	public bool TextVisible2()
	{
		return textVisible;
	}

	/// <summary>
	/// Changing text visibility does not raise the enabled flag. TextGap2, TextOffset2,
	/// LabelAlignment2 and the font setters behave the same way.
	/// </summary>
	public void TextVisible2(bool value)
	{
		textVisible = value;
	}

	public Alignment LabelAlignment2()
	{
		return labelAlignment;
	}

	public void LabelAlignment2(Alignment value)
	{
		labelAlignment = value;
	}

	public bool AutoWidth2()
	{
		return autoWidth;
	}

	public void AutoWidth2(bool value)
	{
		if (autoWidth != value)
		{
			autoWidth = value;
			Enabled2(true);
		}
	}

	public double TextGap2()
	{
		return textGap;
	}

	public void TextGap2(double value)
	{
		textGap = value;
	}

	public double TextOffset2()
	{
		return textOffset;
	}

	public void TextOffset2(double value)
	{
		textOffset = value;
	}

	public double Spacing2()
	{
		return spacing;
	}

	public void Spacing2(double value)
	{
		if (spacing != value)
		{
			spacing = value;
			Enabled2(true);
		}
	}

	public double Ratio2()
	{
		return ratio;
	}

	public void Ratio2(double value)
	{
		if (ratio != value)
		{
			ratio = value;
			Enabled2(true);
		}
	}

	public bool UseBelowAlignment2()
	{
		return useBelowAlignment;
	}

	/// <summary>
	/// The flag, and the label reset, happen only on a real change. Turning it off leaves the
	/// current label alignment as it was.
	/// </summary>
	public void UseBelowAlignment2(bool value)
	{
		if (useBelowAlignment != value)
		{
			useBelowAlignment = value;
			if (value) { this.LabelAlignment2(Alignment.BelowCenter); }
			Enabled2(true);
		}
	}

	public double Scale2()
	{
		return scale;
	}

	public void Scale2(double value)
	{
		if (scale != value)
		{
			scale = value;
			Enabled2(true);
		}
	}

	public bool ShowCheckDigit2()
	{
		return showCheckDigit;
	}

	public void ShowCheckDigit2(bool value)
	{
		showCheckDigit = value;
	}

	public bool ShowBorder2()
	{
		return showBorder;
	}

	public void ShowBorder2(bool value)
	{
		if (showBorder != value)
		{
			showBorder = value;
			Enabled2(true);
		}
	}

	public BearerBarStyle BearerBar2()
	{
		return bearerBar;
	}

	public void BearerBar2(BearerBarStyle value)
	{
		if (bearerBar != value)
		{
			bearerBar = value;
			Enabled2(true);
		}
	}

	public double BearerBarSize2()
	{
		return bearerBarSize;
	}

	public void BearerBarSize2(double value)
	{
		if (bearerBarSize != value)
		{
			bearerBarSize = value;
			Enabled2(true);
		}
	}

	public bool AddTrailingSpace2()
	{
		return addTrailingSpace;
	}

	public void AddTrailingSpace2(bool value)
	{
		addTrailingSpace = value;
	}

	public bool ShowStartStopChars2()
	{
		return showStartStopChars;
	}

	public void ShowStartStopChars2(bool value)
	{
		if (showStartStopChars != value)
		{
			showStartStopChars = value;
			Enabled2(true);
		}
	}

	public Code128 Code128Mode2()
	{
		return code128Mode;
	}

	public void Code128Mode2(Code128 value)
	{
		if (code128Mode != value)
		{
			code128Mode = value;
			Enabled2(true);
		}
	}

	public Symbology Symbology2()
	{
		return symbology;
	}

	public void Symbology2(Symbology value)
	{
		if (symbology != value)
		{
			symbology = value;
			Enabled2(true);
		}
	}

	public bool FullAsciiMode2()
	{
		return fullAsciiMode;
	}

	public void FullAsciiMode2(bool value)
	{
		if (fullAsciiMode != value)
		{
			fullAsciiMode = value;
			Enabled2(true);
		}
	}

	public double ElementSpacing2()
	{
		return elementSpacing;
	}

	public void ElementSpacing2(double value)
	{
		if (elementSpacing != value)
		{
			elementSpacing = value;
			Enabled2(true);
		}
	}

	public double WideBarWidth2()
	{
		return wideBarWidth;
	}

	public void WideBarWidth2(double value)
	{
		if (wideBarWidth != value)
		{
			wideBarWidth = value;
			Enabled2(true);
		}
	}

	public double NarrowBarWidth2()
	{
		return narrowBarWidth;
	}

	public void NarrowBarWidth2(double value)
	{
		if (narrowBarWidth != value)
		{
			narrowBarWidth = value;
			Enabled2(true);
		}
	}

	public bool Gs1Enabled2()
	{
		return gs1Enabled;
	}

	public void Gs1Enabled2(bool value)
	{
		if (gs1Enabled != value)
		{
			gs1Enabled = value;
			Enabled2(true);
		}
	}

	public DataMatrixFormat DataMatrixFormat2()
	{
		return dataMatrixFormat;
	}

	public void DataMatrixFormat2(DataMatrixFormat value)
	{
		if (dataMatrixFormat != value)
		{
			dataMatrixFormat = value;
			Enabled2(true);
		}
	}

	public DataMatrixEncoding DataMatrixEncoding2()
	{
		return dataMatrixEncoding;
	}

	public void DataMatrixEncoding2(DataMatrixEncoding value)
	{
		if (dataMatrixEncoding != value)
		{
			dataMatrixEncoding = value;
			Enabled2(true);
		}
	}

	public Supplement SupplementMode2()
	{
		return supplementMode;
	}

	/// <summary>
	/// The mode is stored before NormalizeSupplement runs, because that method reads
	/// SupplementMode2. For example, switching to Digits5 turns a stored "12" into "00012".
	/// </summary>
	public void SupplementMode2(Supplement value)
	{
		if (supplementMode != value)
		{
			supplementMode = value;
			supplementValue = this.NormalizeSupplement(supplementValue);
			Enabled2(true);
		}
	}

	public double SupplementSpacing2()
	{
		return supplementSpacing;
	}

	public void SupplementSpacing2(double value)
	{
		if (supplementSpacing != value)
		{
			supplementSpacing = value;
			Enabled2(true);
		}
	}

	public double GuardWidth2()
	{
		return guardWidth;
	}

	public void GuardWidth2(double value)
	{
		if (guardWidth != value)
		{
			guardWidth = value;
			Enabled2(true);
		}
	}

	public string SupplementValue2()
	{
		return supplementValue;
	}

	/// <summary>
	/// The raw input is compared with the stored normalized value. With Digits2 and "12" stored,
	/// setting "123" counts as a change, stores "12" again and still raises the flag.
	/// </summary>
	public void SupplementValue2(string value)
	{
		if (supplementValue != value)
		{
			supplementValue = this.NormalizeSupplement(value);
			Enabled2(true);
		}
	}

	public UpcE UpcEMode2()
	{
		return upcEMode;
	}

	public void UpcEMode2(UpcE value)
	{
		if (upcEMode != value)
		{
			upcEMode = value;
			Enabled2(true);
		}
	}

	public int SecurityLevel2()
	{
		return securityLevel;
	}

	public void SecurityLevel2(int value)
	{
		if (securityLevel != value)
		{
			securityLevel = value;
			Enabled2(true);
		}
	}

	public int RowCount2()
	{
		return rowCount;
	}

	public void RowCount2(int value)
	{
		if (rowCount != value)
		{
			rowCount = value;
			Enabled2(true);
		}
	}

	public Pdf417ErrorCorrection Pdf417ErrorCorrection2()
	{
		return pdf417ErrorCorrection;
	}

	public void Pdf417ErrorCorrection2(Pdf417ErrorCorrection value)
	{
		if (pdf417ErrorCorrection != value)
		{
			pdf417ErrorCorrection = value;
			Enabled2(true);
		}
	}

	public Pdf417CompactionType Pdf417Compaction2()
	{
		return pdf417Compaction;
	}

	public void Pdf417Compaction2(Pdf417CompactionType value)
	{
		if (pdf417Compaction != value)
		{
			pdf417Compaction = value;
			Enabled2(true);
		}
	}

	public bool Pdf417Truncated2()
	{
		return pdf417Truncated;
	}

	public void Pdf417Truncated2(bool value)
	{
		if (pdf417Truncated != value)
		{
			pdf417Truncated = value;
			Enabled2(true);
		}
	}

	public double BearerBarWidth2()
	{
		return bearerBarWidth;
	}

	public void BearerBarWidth2(double value)
	{
		if (bearerBarWidth != value)
		{
			bearerBarWidth = value;
			Enabled2(true);
		}
	}

	public double BearerBarGap2()
	{
		return bearerBarGap;
	}

	public void BearerBarGap2(double value)
	{
		if (bearerBarGap != value)
		{
			bearerBarGap = value;
			Enabled2(true);
		}
	}

	public double BearerBarThickness2()
	{
		return bearerBarThickness;
	}

	public void BearerBarThickness2(double value)
	{
		if (bearerBarThickness != value)
		{
			bearerBarThickness = value;
			Enabled2(true);
		}
	}

	public bool ShowQuietZone2()
	{
		return showQuietZone;
	}

	public void ShowQuietZone2(bool value)
	{
		if (showQuietZone != value)
		{
			showQuietZone = value;
			Enabled2(true);
		}
	}

	public bool ShowHumanText2()
	{
		return showHumanText;
	}

	/// <summary>
	/// The value is stored on change, but the enabled flag is not raised even though Render passes
	/// this value to SetShowText.
	/// </summary>
	public void ShowHumanText2(bool value)
	{
		if (showHumanText != value)
		{
			showHumanText = value;
		}
	}

	public QRCodeEncoding QRCodeEncoding2()
	{
		return qrCodeEncoding;
	}

	public void QRCodeEncoding2(QRCodeEncoding value)
	{
		if (qrCodeEncoding != value)
		{
			qrCodeEncoding = value;
			Enabled2(true);
		}
	}

	public QRCodeErrorCorrectionLevel QRErrorCorrectionLevel2()
	{
		return qrErrorCorrectionLevel;
	}

	public void QRErrorCorrectionLevel2(QRCodeErrorCorrectionLevel value)
	{
		if (qrErrorCorrectionLevel != value)
		{
			qrErrorCorrectionLevel = value;
			Enabled2(true);
		}
	}

	public QRCodeVersion QRCodeVersion2()
	{
		return qrCodeVersion;
	}

	public void QRCodeVersion2(QRCodeVersion value)
	{
		if (qrCodeVersion != value)
		{
			qrCodeVersion = value;
			Enabled2(true);
		}
	}

	public int EncodingChunkSize2()
	{
		return encodingChunkSize;
	}

	public void EncodingChunkSize2(int value)
	{
		if (encodingChunkSize != value)
		{
			encodingChunkSize = value;
			Enabled2(true);
		}
	}

	public double ThinBarWidth2()
	{
		return thinBarWidth;
	}

	public void ThinBarWidth2(double value)
	{
		if (thinBarWidth != value)
		{
			thinBarWidth = value;
			Enabled2(true);
		}
	}

	public double ThickBarWidth2()
	{
		return thickBarWidth;
	}

	public void ThickBarWidth2(double value)
	{
		if (thickBarWidth != value)
		{
			thickBarWidth = value;
			Enabled2(true);
		}
	}

	public double SpaceWidth2()
	{
		return spaceWidth;
	}

	public void SpaceWidth2(double value)
	{
		if (spaceWidth != value)
		{
			spaceWidth = value;
			Enabled2(true);
		}
	}

	public AztecCodeFormat AztecCodeFormat2()
	{
		return aztecCodeFormat;
	}

	public void AztecCodeFormat2(AztecCodeFormat value)
	{
		if (aztecCodeFormat != value)
		{
			aztecCodeFormat = value;
			Enabled2(true);
		}
	}

	public int AztecErrorPercent2()
	{
		return aztecErrorPercent;
	}

	public void AztecErrorPercent2(int value)
	{
		if (aztecErrorPercent != value)
		{
			aztecErrorPercent = value;
			Enabled2(true);
		}
	}

	public int AztecLayers2()
	{
		return aztecLayers;
	}

	public void AztecLayers2(int value)
	{
		if (aztecLayers != value)
		{
			aztecLayers = value;
			Enabled2(true);
		}
	}

	public int MacroSegmentIndex2()
	{
		return macroSegmentIndex;
	}

	public void MacroSegmentIndex2(int value)
	{
		if (macroSegmentIndex != value)
		{
			macroSegmentIndex = value;
			Enabled2(true);
		}
	}

	public int MacroSegmentCount2()
	{
		return macroSegmentCount;
	}

	public void MacroSegmentCount2(int value)
	{
		if (macroSegmentCount != value)
		{
			macroSegmentCount = value;
			Enabled2(true);
		}
	}

	public string MacroFileName2()
	{
		return macroFileName;
	}

	public void MacroFileName2(string value)
	{
		if (macroFileName != value)
		{
			macroFileName = value;
			Enabled2(true);
		}
	}

	public double QuietZoneHeight2()
	{
		return quietZoneHeight;
	}

	public void QuietZoneHeight2(double value)
	{
		if (quietZoneHeight != value)
		{
			quietZoneHeight = value;
			Enabled2(true);
		}
	}

	public MicroPdf417Version MicroPdf417Version2()
	{
		return microPdf417Version;
	}

	public void MicroPdf417Version2(MicroPdf417Version value)
	{
		if (microPdf417Version != value)
		{
			microPdf417Version = value;
			Enabled2(true);
		}
	}

	public bool ShowLabel2()
	{
		return showLabel;
	}

	public void ShowLabel2(bool value)
	{
		if (showLabel != value)
		{
			showLabel = value;
			Enabled2(true);
		}
	}

	public string ExtraText()
	{
		return extraText;
	}

	public void ExtraText(string value)
	{
		extraText = value;
	}

	public int StackRows2()
	{
		return stackRows;
	}

	/// <summary>
	/// Only even counts from 2 to 22 are kept, and anything else becomes 4. For example, 7 stores
	/// 4, and if 4 was already stored the flag is raised with nothing changed.
	/// </summary>
	public void StackRows2(int value)
	{
		if (stackRows != value)
		{
			if (value >= 2 && value <= 22 && value % 2 == 0)
			{
				stackRows = value;
			}
			else
			{
				stackRows = 4;
			}
			Enabled2(true);
		}
	}

	public MaxiCodeModes MaxiCodeMode2()
	{
		return maxiCodeMode;
	}

	public void MaxiCodeMode2(MaxiCodeModes value)
	{
		if (maxiCodeMode != value)
		{
			maxiCodeMode = value;
			Enabled2(true);
		}
	}

	public bool MaxiCodeSecure2()
	{
		return maxiCodeSecure;
	}

	public void MaxiCodeSecure2(bool value)
	{
		if (maxiCodeSecure != value)
		{
			maxiCodeSecure = value;
			Enabled2(true);
		}
	}

	public int MaxiCodeClass2()
	{
		return maxiCodeClass;
	}

	public void MaxiCodeClass2(int value)
	{
		if (maxiCodeClass != value)
		{
			maxiCodeClass = value;
			Enabled2(true);
		}
	}

	public int MaxiCodeCountry2()
	{
		return maxiCodeCountry;
	}

	public void MaxiCodeCountry2(int value)
	{
		if (maxiCodeCountry != value)
		{
			maxiCodeCountry = value;
			Enabled2(true);
		}
	}

	public MicroQRCodeVersion MicroQRCodeVersion2()
	{
		return microQRCodeVersion;
	}

	public void MicroQRCodeVersion2(MicroQRCodeVersion value)
	{
		if (microQRCodeVersion != value)
		{
			microQRCodeVersion = value;
			Enabled2(true);
		}
	}

	public Size RenderSize2()
	{
		return renderSize;
	}

	public void RenderSize2(Size value)
	{
		renderSize = value;
	}

	public FontUnit FontSizeUnit2()
	{
		return fontSizeUnit;
	}

	public void FontSizeUnit2(FontUnit value)
	{
		fontSizeUnit = value;
	}

	public string SourceText2()
	{
		return sourceText;
	}

	public void SourceText2(string value)
	{
		sourceText = value;
	}

	public Alignment TextAlignment2()
	{
		return textAlignment;
	}

	/// <summary>
	/// When the new text alignment equals the label alignment, the label is moved to the mirrored
	/// side so the two never coincide. For example, with the label at BelowCenter, setting
	/// BelowCenter here moves the label to AboveCenter.
	/// </summary>
	public void TextAlignment2(Alignment value)
	{
		if (value.Equals(labelAlignment))
		{
			this.ApplyAlignment(value, "pro");
		}
		textAlignment = value;
	}

	public FontFamily ResolvedFontFamily2()
	{
		return resolvedFontFamily;
	}

	public void ResolvedFontFamily2(FontFamily value)
	{
		resolvedFontFamily = value;
	}

	public double ResolvedFontSize2()
	{
		return resolvedFontSize;
	}

	public void ResolvedFontSize2(double value)
	{
		resolvedFontSize = value;
	}

	public FontStretch ResolvedFontStretch2()
	{
		return resolvedFontStretch;
	}

	public void ResolvedFontStretch2(FontStretch value)
	{
		resolvedFontStretch = value;
	}

	public FontStyle ResolvedFontStyle2()
	{
		return resolvedFontStyle;
	}

	public void ResolvedFontStyle2(FontStyle value)
	{
		resolvedFontStyle = value;
	}

	public FontWeight ResolvedFontWeight2()
	{
		return resolvedFontWeight;
	}

	public void ResolvedFontWeight2(FontWeight value)
	{
		resolvedFontWeight = value;
	}

	public Brush ResolvedBrush2()
	{
		return resolvedBrush;
	}

	public void ResolvedBrush2(Brush value)
	{
		resolvedBrush = value;
	}

	public FontUnit ResolvedFontUnit2()
	{
		return resolvedFontUnit;
	}

	public void ResolvedFontUnit2(FontUnit value)
	{
		resolvedFontUnit = value;
	}

	public bool ShowFrame2()
	{
		return showFrame;
	}

	public void ShowFrame2(bool value)
	{
		if (showFrame != value)
		{
			showFrame = value;
			Enabled2(true);
		}
	}

	public bool ShowText2()
	{
		return showText;
	}

	public void ShowText2(bool value)
	{
		if (showText != value)
		{
			showText = value;
			Enabled2(true);
		}
	}

	public int DataMatrixRows2()
	{
		return dataMatrixRows;
	}

	public void DataMatrixRows2(int value)
	{
		if (dataMatrixRows != value)
		{
			dataMatrixRows = value;
			Enabled2(true);
		}
	}

	public int DataMatrixColumns2()
	{
		return dataMatrixColumns;
	}

	public void DataMatrixColumns2(int value)
	{
		if (dataMatrixColumns != value)
		{
			dataMatrixColumns = value;
			Enabled2(true);
		}
	}

	public string Gs1Prefix2()
	{
		return gs1Prefix;
	}

	public void Gs1Prefix2(string value)
	{
		if (gs1Prefix != value)
		{
			gs1Prefix = value;
			Enabled2(true);
		}
	}

	public string Gs1Suffix2()
	{
		return gs1Suffix;
	}

	public void Gs1Suffix2(string value)
	{
		if (gs1Suffix != value)
		{
			gs1Suffix = value;
			Enabled2(true);
		}
	}

	public double LeftMargin2()
	{
		return leftMargin;
	}

	public void LeftMargin2(double value)
	{
		if (leftMargin != value)
		{
			leftMargin = value;
			Enabled2(true);
		}
	}

	public string CompositeText2()
	{
		return compositeText;
	}

	public void CompositeText2(string value)
	{
		if (compositeText != value)
		{
			compositeText = value;
			Enabled2(true);
		}
	}

	/// <summary>
	/// Maps each Above alignment to the matching Below one and each Below to the matching Above,
	/// keeping the horizontal part. With msg "pro" the mirror goes to the label and value to the
	/// text; any other msg does the reverse.
	/// </summary>
	private void ApplyAlignment(Alignment value, string msg)
	{
		// A value that matches none of the cases below keeps this AboveCenter default as its
		// mirror.
		Alignment input = Alignment.AboveCenter;

		Alignment horizontal = value;
		switch (horizontal)
		{
			case Alignment.AboveCenter:
				{
					input = Alignment.BelowCenter;
					break;
				}
			case Alignment.AboveLeft:
				{
					input = Alignment.BelowLeft;
					break;
				}
			case Alignment.AboveRight:
				{
					input = Alignment.BelowRight;
					break;
				}
			case Alignment.AboveJustify:
				{
					input = Alignment.BelowJustify;
					break;
				}
			case Alignment.BelowCenter:
				{
					input = Alignment.AboveCenter;
					break;
				}
			case Alignment.BelowLeft:
				{
					input = Alignment.AboveLeft;
					break;
				}
			case Alignment.BelowRight:
				{
					input = Alignment.AboveRight;
					break;
				}
			case Alignment.BelowJustify:
				{
					input = Alignment.AboveJustify;
					break;
				}
		}

		if (msg == "pro")
		{
			labelAlignment = input;
			textAlignment = value;
		}
		else
		{
			textAlignment = input;
			labelAlignment = value;
		}
	}

	/// <summary>
	/// Returns the check digit for a digit string, weighting digits 3, 1, 3... from the right. For
	/// 400638133393: weight-3 digits sum to 23, which gives 69, plus 20 for the rest makes 89, and
	/// 10 - 9 = 1.
	/// </summary>
	public static int CheckDigitEan13(string input)
	{

		if (input != null && input.Length > 0)
		{
			int num = 0;
			int num2 = 0;
			bool flag = true;
			int num3 = 0;

			// Walks from the last character, so the rightmost digit always gets weight 3 whatever
			// the length.
			for (int i = input.Length - 1; i >= 0; i--)
			{
				if (flag)
				{
					// A non-digit character makes int.Parse throw FormatException, which
					// propagates to the caller.
					num2 += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				else
				{
					num += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				flag = !flag;
			}

			num3 = num2 * 3 + num;

			// A remainder of zero stays zero. Otherwise the digit is the distance to the next
			// multiple of ten.
			int checkDigit0 = num3 % 10;
			if (checkDigit0 != 0)
			{
				checkDigit0 = 10 - checkDigit0;
			}

			return checkDigit0;
		}
		else
		{
			// Null or empty input throws a plain Exception rather than returning a digit.
			throw new Exception();
		}
	}

	/// <summary>
	/// Walks from the left, giving characters at even positions weight 4 and at odd positions
	/// weight 9. For "12": 1*4 + 2*9 = 22, and 10 - 2 = 8.
	/// </summary>
	public static int CheckDigitWeighted94(string input)
	{
		if (input != null && input.Length > 0)
		{
			int num = 0;
			int num2 = 0;
			bool flag = false;
			int num3 = 0;

			for (int i = 0; i < input.Length; i++)
			{
				if (flag)
				{
					num2 += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				else
				{
					num += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				flag = !flag;
			}

			// Weights are applied to the two partial sums after the loop, which gives the same
			// result as weighting each digit.
			num3 = num2 * 9 + num * 4;

			int checkDigit3 = num3 % 10;
			if (checkDigit3 != 0)
			{
				checkDigit3 = 10 - checkDigit3;
			}

			return checkDigit3;
		}
		else
		{
			throw new Exception();
		}
	}

	/// <summary>
	/// Doubles the characters at even positions counted from the left (first, third and so on),
	/// sums the digits of each product, and adds the other characters unchanged. For "79": 7*2 = 14
	/// becomes 1 + 4 = 5, plus 9 gives 14, so the check is 6.
	/// </summary>
	public static int CheckDigitLuhn(string input)
	{
		if (input != null && input.Length > 0)
		{
			int num = 0;
			int num2 = 0;
			bool flag = false;
			int num3 = 0;
			int num4 = 0;

			for (int i = 0; i < input.Length; i++)
			{
				if (flag)
				{
					num2 += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				else
				{
					num4 = int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) * 2;
					// A doubled digit is at most 18, so its two decimal characters are added. For
					// example, 16 becomes 1 + 6 = 7.
					if (num4 > 9)
					{
						num += int.Parse(num4.ToString().Substring(0, 1)) + int.Parse(num4.ToString().Substring(1, 1));
					}
					else
					{
						num += num4;
					}
				}
				flag = !flag;
			}

			num3 = num2 + num;

			int checkDigit4 = num3 % 10;
			if (checkDigit4 != 0)
			{
				checkDigit4 = 10 - checkDigit4;
			}

			return checkDigit4;
		}
		else
		{
			throw new Exception();
		}
	}

	/// <summary>
	/// Walks from the left, giving characters at even positions weight 1 and at odd positions
	/// weight 3. For "123": (1 + 3) + 2*3 = 10, remainder 0, so the check is 0.
	/// </summary>
	public static int CheckDigitInterleaved(string input)
	{
		if (input != null && input.Length > 0)
		{
			int num = 0;
			int num2 = 0;
			bool flag = false;
			int num3 = 0;

			for (int i = 0; i < input.Length; i++)
			{
				if (flag)
				{
					num2 += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				else
				{
					num += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				flag = !flag;
			}

			num3 = num2 * 3 + num;

			int checkDigit5 = num3 % 10;
			if (checkDigit5 != 0)
			{
				checkDigit5 = 10 - checkDigit5;
			}

			return checkDigit5;
		}
		else
		{
			throw new Exception();
		}
	}

	/// <summary>
	/// Characters at even positions add weight 1 and at odd positions weight 11. The decimal digits
	/// of that total are then summed and the last digit of that sum is returned. For "123": 4 +
	/// 2*11 = 26, 2 + 6 = 8, check 8.
	/// </summary>
	public static int CheckDigitModulus11(string input)
	{
		if (input != null && input.Length > 0)
		{
			int num = 0;
			int num2 = 0;
			bool flag = false;
			int num3 = 0;

			for (int i = 0; i < input.Length; i++)
			{
				if (flag)
				{
					num2 += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				else
				{
					num += int.Parse(input[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
				}
				flag = !flag;
			}

			num3 = num2 * 11 + num;
			// The weighted total is turned into its decimal text so that each digit can be summed.
			string aux = num3.ToString();

			num3 = 0;
			for (int i = 0; i < aux.Length; i++)
			{
				num3 += int.Parse(aux.Substring(i, 1));
			}

			// No complement step here, unlike the other check-digit helpers: the result is the
			// digit sum modulo 10.
			int checkDigit6 = num3 % 10;

			return checkDigit6;
		}
		else
		{
			throw new Exception();
		}
	}

	/// <summary>
	/// Indicates whether the specified System.String object matches the specified regular expression.
	/// </summary>
	/// <param name="input">The string to search for a match.</param>
	/// <param name="pattern">The regular expression pattern to match.</param>
	/// <returns>true if the regular expression finds a match; otherwise, false.</returns>
	public static bool MatchesPattern(string input, string pattern)
	{
		// Regex.IsMatch throws ArgumentNullException when input or pattern is null. The validators
		// below call this only after their own null checks, or on split parts.
		return Regex.IsMatch(input, pattern);
	}

	/// <summary>
	/// The two-character prefix must be "45" or "49". Null input or input shorter than two
	/// characters makes Substring throw, and the catch turns that into false.
	/// </summary>
	public static bool IsJanPrefix(string input)
	{
		try
		{
			string prefix = input.Substring(0, 2);
			return (prefix == "45" || prefix == "49");
		}
		catch { }

		return false;
	}

	/// <summary>
	/// Requires the prefix "99". Short or null input returns false, as above.
	/// </summary>
	public static bool IsEan99Prefix(string input)
	{
		try
		{
			string prefix = input.Substring(0, 2);
			return (prefix == "99");
		}
		catch { }

		return false;
	}

	/// <summary>
	/// Builds a 7-character value for EAN Velocity. Null or empty gives all zeros, six or more
	/// characters give "0" plus the first six, and shorter input is left-padded with zeros. For
	/// example, "123" becomes "0000123" and "1234567" becomes "0123456".
	/// </summary>
	public static string PrefixEanVelocity(string input)
	{
		if (input == null || input.Length == 0)
		{
			return "0000000";
		}

		if (input.Length >= 6)
		{
			return "0" + input.Substring(0, 6);
		}

		return input.PadLeft(7, '0');
	}

	/// <summary>
	/// Strips hyphens and spaces. A 10-character ISBN becomes "978" plus its first nine characters,
	/// dropping the old check character: "0-306-40615-2" becomes "978030640615". Other lengths are
	/// returned stripped but otherwise as given.
	/// </summary>
	public static string FormatIsbn(string input)
	{
		if (input == null || input.Length == 0)
		{
			return string.Empty;
		}

		string s = input.Replace("-", string.Empty).Replace(" ", string.Empty);

		if (s.Length == 10)
		{
			return "978" + s.Substring(0, 9);
		}

		return s;
	}

	/// <summary>
	/// Strips hyphens and spaces, and turns an 8-character ISSN into "977" plus its first seven
	/// characters plus "00". For example, "0378-5955" becomes "977037859500". Other lengths are
	/// returned stripped.
	/// </summary>
	public static string FormatIssn(string input)
	{
		if (input == null || input.Length == 0)
		{
			return string.Empty;
		}

		string s = input.Replace("-", string.Empty).Replace(" ", string.Empty);

		if (s.Length == 8)
		{
			return "977" + s.Substring(0, 7) + "00";
		}

		return s;
	}

	/// <summary>
	/// A 10-character ISMN becomes "9790" plus characters 1 through 8. The first character and the
	/// last (check) character are skipped.
	/// </summary>
	public static string FormatIsmn(string input)
	{
		if (input == null || input.Length == 0)
		{
			return string.Empty;
		}

		string s = input.Replace("-", string.Empty).Replace(" ", string.Empty);

		// Input of any other length is returned with separators removed and nothing else changed.
		if (s.Length == 10)
		{
			return "9790" + s.Substring(1, 8);
		}

		return s;
	}

	/// <summary>
	/// Strips hyphens and spaces, checks the result against a resource pattern, then verifies the
	/// final check character. A 10-character value uses the ISBN-10 rule, and any other matching
	/// value is checked as an EAN-13 on its first twelve characters.
	/// </summary>
	public static bool IsValidIsbn(string input)
	{
		if (input == null || input.Length == 0)
		{
			return false;
		}

		string s = input.Replace("-", string.Empty).Replace(" ", string.Empty);

		bool res = Regex.IsMatch(s, StringResources.LoadString(-234176411));
		if (res)
		{
			if (s.Length == 10)
			{
				res = BarcodeSettings.ComputeIsbnCheckChar(s.Substring(0, 9)) == s[9];
			}
			else //length=13
			{
				res = UpcEanBarcode.ComputeCheckDigit(s.Substring(0, 12)).ToString(CultureInfo.InvariantCulture)[0] == s[12];
			}
		}

		return res;
	}

	/// <summary>
	/// Return the check digit for Isbn values.
	/// </summary>
	/// <param name="input">Calculates the Isbn checkdigit.</param>
	/// <returns>return the check digit or X</returns>
	public static char ComputeIsbnCheckChar(string input)
	{
		// Weights the nine digits 10 down to 2 and takes the sum modulo 11. For 030640615 the sum
		// is 130, 130 mod 11 = 9, and 11 - 9 = 2 gives '2'. A remainder of 1 would need 10, so 'X'
		// is returned instead.
		if (input != null && input.Length == 9)
		{
			int num = 0;
			for (int i = 0; i < input.Length; i++)
			{
				num = num + (int.Parse(input[i].ToString(CultureInfo.InvariantCulture)) * (10 - i));
			}

			int remainder = num % 11;

			if (remainder == 0)
			{
				return '0';
			}

			if (remainder == 1)
			{
				return 'X';
			}

			remainder = 11 - remainder;
			return remainder.ToString(CultureInfo.InvariantCulture)[0];
		}
		else
		{
			// Thrown for any input that is not exactly nine characters, not only for null.
			throw new ArgumentNullException();
		}
	}

	/// <summary>
	/// Strips separators, checks the resource pattern, then compares the character at index 7 with
	/// the check character computed from the first seven.
	/// </summary>
	public static bool IsValidIssn(string input)
	{
		if (input == null || input.Length == 0)
		{
			return false;
		}

		string s = input.Replace("-", string.Empty).Replace(" ", string.Empty);
		bool res = Regex.IsMatch(s, StringResources.LoadString(-234176503));
		if (res)
		{
			res = BarcodeSettings.ComputeIssnCheckChar(s.Substring(0, 7)) == s[7];
		}

		return res;
	}

	/// <summary>
	/// Return the check digit for Issn values.
	/// </summary>
	/// <param name="input">Calculates the Issn checkdigit.</param>
	/// <returns>return the check digit or X</returns>
	public static char ComputeIssnCheckChar(string input)
	{
		// Weights the seven digits 8 down to 2 and takes the sum modulo 11. For 0378595 the sum is
		// 160, 160 mod 11 = 6, and 11 - 6 = 5 gives '5'. Remainder 0 gives '0' and remainder 1
		// gives 'X'.
		if (input != null && input.Length == 7)
		{
			int num = 0;
			for (int i = 0; i < input.Length; i++)
			{
				num = num + (int.Parse(input[i].ToString(CultureInfo.InvariantCulture)) * (8 - i));
			}

			int remainder = num % 11;

			if (remainder == 0)
			{
				return '0';
			}

			if (remainder == 1)
			{
				return 'X';
			}

			remainder = 11 - remainder;
			return remainder.ToString(CultureInfo.InvariantCulture)[0];
		}
		else
		{
			throw new ArgumentNullException();
		}
	}

	/// <summary>
	/// Fits a supplement to the current mode's length. Digits2 truncates or left-pads to two, and
	/// Digits5 to five ("7" becomes "00007", "123456" becomes "12345"). Empty input gives "00" or,
	/// for Digits5, "99000". Any other mode gives "00".
	/// </summary>
	private string NormalizeSupplement(string input)
	{
		if (input == null || input.Length == 0)
		{
			if (SupplementMode2() == Supplement.Digits2)
			{
				return "00";
			}
			else if (SupplementMode2() == Supplement.Digits5)
			{
				return "99000";
			}
			else
			{
				return "00";
			}
		}

		if (SupplementMode2() == Supplement.Digits2)
		{
			if (input.Length >= 2)
			{
				return input.Substring(0, 2);
			}
			else
			{
				return input.PadLeft(2, '0');
			}
		}
		else if (SupplementMode2() == Supplement.Digits5)
		{
			if (input.Length >= 5)
			{
				return input.Substring(0, 5);
			}
			else
			{
				return input.PadLeft(5, '0');
			}
		}

		return "00";
	}

	/// <summary>
	/// Strips separators, checks the resource pattern, then replaces the first character with "3"
	/// and runs the EAN-13 check over nine digits. If characters 1 to 8 are 23067118, the digits
	/// 323067118 weigh to 73, so the character at index 9 must be '7'.
	/// </summary>
	public static bool IsValidIsmn(string input)
	{
		if (input == null || input.Length == 0)
		{
			return false;
		}

		string s = input.Replace("-", string.Empty).Replace(" ", string.Empty);
		bool res = Regex.IsMatch(s, StringResources.LoadString(-234176483));
		if (res)
		{
			res = BarcodeSettings.CheckDigitEan13("3" + s.Substring(1, 8)).ToString(CultureInfo.InvariantCulture)[0] == s[9];
		}

		return res;
	}

	/// <summary>
	/// Builds and encodes the barcode for the current settings and stores its layout. Every
	/// exception inside, including the prefix and pattern checks below, is caught and leaves an
	/// empty layout, so callers never see a throw from here.
	/// </summary>
	public void Render()
	{
		try
		{
			// Runs first so that any replaced source text, font and brush are in place before
			// encoding, and so that RenderSucceeded is set on each call.
			this.ResolveFont(ForceUpdate, out RenderSucceeded);

			// Placeholder encoder. A symbology with no case below keeps it and gets only the
			// shared settings applied after the switch, with no data set.
			BarcodeBase genericBarcode = new Code39CheckCalculator();

			// Base content width is the converted padding sum. Frame bearer bars add their size to
			// this in the linear cases.
			ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right);

			// Both flags are reset on every render, so values left over from an earlier symbology
			// never leak into this one.
			HasCompositeSymbol = false;
			HasBearerBar = false;
			switch (Symbology2())
			{
				case Symbology.Code128:
					genericBarcode = new Code128Encoder();
					// The AutoWidth2 flag is what switches the automatic checksum on or off for
					// the linear encoders.
					genericBarcode.SetAddChecksum(AutoWidth2());
					((Code128Encoder)genericBarcode).SetMode(Code128Mode2());

					// With a visible bearer bar, the height passed on is the converted
					// ModuleWidth2 plus the converted value of twice BearerBarSize2, leaving room
					// for a bar above and below.
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					// The encoder's top offset equals BorderWidth2, taken directly without any
					// unit conversion.
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					// Only the Frame style widens ContentWidth. Other non-None styles only change
					// the bar height above.
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}

					genericBarcode.SetData(BarcodeValue2());

					break;

				case Symbology.Code39:
					genericBarcode = new Code39CheckCalculator();
					genericBarcode.SetAddChecksum(AutoWidth2());
					((Code39CheckCalculator)genericBarcode).SetFullAsciiMode(FullAsciiMode2());
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.SetData(BarcodeValue2());
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}
					break;

				case Symbology.Code93:
					genericBarcode = new Code93CheckCalculator();
					genericBarcode.SetAddChecksum(AutoWidth2());
					((Code93CheckCalculator)genericBarcode).SetFullAsciiMode(FullAsciiMode2());
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.SetData(BarcodeValue2());
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}
					break;

				case Symbology.DataMatrix:
				case Symbology.Semacode:
					// Semacode shares the Data Matrix encoder but always uses Text encoding,
					// ignoring DataMatrixEncoding2.
					genericBarcode = new DataMatrixEncoder();

					((DataMatrixEncoder)genericBarcode).SetEncoding(Symbology2() == Symbology.Semacode ? DataMatrixEncoding.Text : this.DataMatrixEncoding2());
					((DataMatrixEncoder)genericBarcode).SetFormat(DataMatrixFormat2());
					((DataMatrixEncoder)genericBarcode).SetModuleSize(UnitConverter.BarcodeUnitToPixels(Unit2(), WideBarWidth2()));
					((DataMatrixEncoder)genericBarcode).SetEscapeSequences(Gs1Enabled2());
					genericBarcode.SetData(BarcodeValue2());

					break;

				case Symbology.Ean13:
				case Symbology.Isbn:
				case Symbology.Jan13:
				case Symbology.Ean99:
				case Symbology.Issn:
				case Symbology.Ismn:
				case Symbology.Ean13CCA:
				case Symbology.Ean13CCB:
					// The EAN-13 family shares one encoder. Supplement settings are applied before
					// the data, and bar height is never enlarged for bearer bars here.
					genericBarcode = new Ean13Barcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					((Ean13Barcode)genericBarcode).SetSupplement(SupplementMode2());
					((Ean13Barcode)genericBarcode).SetBarStep(UnitConverter.BarcodeUnitToPixels(Unit2(), GuardWidth2()));
					((Ean13Barcode)genericBarcode).SetSupplementGap(UnitConverter.BarcodeUnitToPixels(Unit2(), SupplementSpacing2()));
					((Ean13Barcode)genericBarcode).SetSupplementData(this.SupplementValue2());
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));

					// JAN values must start with 45 or 49, and EAN-99 values with 99. A failure
					// throws, and the catch at the end turns that into an empty layout.
					if (Symbology2() == Symbology.Jan13 && !IsJanPrefix(BarcodeValue2()))
					{
						throw new Exception("invalid jan one");
					}
					if (Symbology2() == Symbology.Ean99 && !IsEan99Prefix(BarcodeValue2()))
					{
						throw new Exception("invalid ai 99");
					}
					// ISBN, ISSN and ISMN are reformatted into a 12-character EAN-13 body by the
					// Format helpers before encoding. Other members of the family pass
					// BarcodeValue2 through unchanged.
					if (Symbology2() == Symbology.Isbn)
					{
						genericBarcode.SetData(FormatIsbn(BarcodeValue2()));
					}
					else if (Symbology2() == Symbology.Issn)
					{
						genericBarcode.SetData(FormatIssn(BarcodeValue2()));
					}
					else if (Symbology2() == Symbology.Ismn)
					{
						genericBarcode.SetData(FormatIsmn(BarcodeValue2()));
					}
					else
					{
						genericBarcode.SetData(BarcodeValue2());
					}

					((Ean13Barcode)genericBarcode).SetShowText(ShowHumanText2());

					// CCA and CCB set the encoder's supplementKind to 1 or 2. Plain EAN-13 keeps
					// the encoder's own default.
					if (Symbology2() == Symbology.Ean13CCA)
					{
						((Ean13Barcode)genericBarcode).supplementKind = 1;
					}
					else if (Symbology2() == Symbology.Ean13CCB)
					{
						((Ean13Barcode)genericBarcode).supplementKind = 2;
					}

					// Set for every member of this family, composite or not.
					HasCompositeSymbol = true;
					break;

				case Symbology.Ean8:
				case Symbology.EanVelocity:
				case Symbology.Jan8:
				case Symbology.Ean8CCA:
				case Symbology.Ean8CCB:
					genericBarcode = new Ean8Barcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					((Ean8Barcode)genericBarcode).SetSupplement(SupplementMode2());
					((Ean8Barcode)genericBarcode).SetBarStep(UnitConverter.BarcodeUnitToPixels(Unit2(), GuardWidth2()));
					((Ean8Barcode)genericBarcode).SetSupplementGap(UnitConverter.BarcodeUnitToPixels(Unit2(), SupplementSpacing2()));
					((Ean8Barcode)genericBarcode).SetSupplementData(this.SupplementValue2());
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));

					if (Symbology2() == Symbology.Jan8 && !IsJanPrefix(BarcodeValue2()))
					{
						throw new Exception("invalid jan one");
					}

					// EAN Velocity data is first reshaped to seven characters by
					// PrefixEanVelocity.
					if (Symbology2() == Symbology.EanVelocity)
					{
						genericBarcode.SetData(PrefixEanVelocity(BarcodeValue2()));
					}
					else
					{
						genericBarcode.SetData(BarcodeValue2());
					}

					((Ean8Barcode)genericBarcode).SetShowText(ShowHumanText2());

					if (Symbology2() == Symbology.Ean8CCA)
					{
						((Ean8Barcode)genericBarcode).fallbackLevel = 1;
					}
					else if (Symbology2() == Symbology.Ean8CCB)
					{
						((Ean8Barcode)genericBarcode).fallbackLevel = 2;
					}

					HasCompositeSymbol = true;
					break;

				case Symbology.Industrial2of5:
					genericBarcode = new Industrial2Of5Barcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}

					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.Matrix2of5:
					genericBarcode = new Matrix2Of5Barcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}

					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.Interleaved2of5:
				case Symbology.Itf14:
					genericBarcode = new Interleaved2Of5Barcode();
					// ITF-14 discards the Interleaved 2 of 5 encoder just created and uses its
					// own, so both symbologies go through the same settings below.
					if (Symbology2() == Symbology.Itf14)
					{
						genericBarcode = new Itf14Barcode();
					}
					genericBarcode.SetAddChecksum(AutoWidth2());
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}

					// ITF-14 data must match a resource pattern before encoding. A mismatch
					// throws, and the resource message becomes the exception text.
					if (Symbology2() == Symbology.Itf14 && !BarcodeSettings.MatchesPattern(BarcodeValue2(), StringResources.LoadString(-234175734)))
					{
						throw new Exception(StringResources.LoadString(-234175719));
					}
					genericBarcode.SetData(BarcodeValue2());

					break;

				case Symbology.Pdf417:
				case Symbology.CompactPdf417:
				case Symbology.MacroPdf417:
					genericBarcode = new Pdf417Barcode();
					((Pdf417Barcode)genericBarcode).SetCompaction(Pdf417Compaction2());
					((Pdf417Barcode)genericBarcode).SetErrorCorrection(Pdf417ErrorCorrection2());
					((Pdf417Barcode)genericBarcode).SetSecurityLevel(SecurityLevel2());
					((Pdf417Barcode)genericBarcode).SetRows(RowCount2());
					((Pdf417Barcode)genericBarcode).SetTruncated(Pdf417Truncated2());
					// Compact PDF417 forces truncation on, overriding whatever Pdf417Truncated2
					// set just above.
					if (Symbology2() == Symbology.CompactPdf417)
					{
						((Pdf417Barcode)genericBarcode).SetTruncated(true);
					}
					// Segment count, index and file id are passed on only for Macro PDF417. Plain
					// and compact PDF417 skip them.
					if (Symbology2() == Symbology.MacroPdf417)
					{
						((Pdf417Barcode)genericBarcode).SetSegmentCount(MacroSegmentCount2());
						((Pdf417Barcode)genericBarcode).SetSegmentIndex(MacroSegmentIndex2());
						((Pdf417Barcode)genericBarcode).SetFileId(MacroFileName2());
					}
					((Pdf417Barcode)genericBarcode).SetQuietZoneHeight(QuietZoneHeight2());
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.MicroPdf417:
					genericBarcode = new MicroPdf417Encoder();
					((MicroPdf417Encoder)genericBarcode).SetVersion(MicroPdf417Version2());
					((MicroPdf417Encoder)genericBarcode).SetCompaction(Pdf417Compaction2());
					((MicroPdf417Encoder)genericBarcode).SetSegmentCount(MacroSegmentCount2());
					((MicroPdf417Encoder)genericBarcode).SetSegmentIndex(MacroSegmentIndex2());
					((MicroPdf417Encoder)genericBarcode).SetFileId(MacroFileName2());
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.UpcA:
				case Symbology.UpcACCA:
				case Symbology.UpcACCB:
					genericBarcode = new UpcABarcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					((UpcABarcode)genericBarcode).SetSupplement(SupplementMode2());
					((UpcABarcode)genericBarcode).SetBarStep(UnitConverter.BarcodeUnitToPixels(Unit2(), GuardWidth2()));
					((UpcABarcode)genericBarcode).SetSupplementGap(UnitConverter.BarcodeUnitToPixels(Unit2(), SupplementSpacing2()));
					((UpcABarcode)genericBarcode).SetSupplementData(this.SupplementValue2());
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.SetData(BarcodeValue2());
					((UpcABarcode)genericBarcode).SetShowText(ShowHumanText2());
					if (Symbology2() == Symbology.UpcACCA)
					{
						((UpcABarcode)genericBarcode).addOnMode = 1;
					}
					else if (Symbology2() == Symbology.UpcACCB)
					{
						((UpcABarcode)genericBarcode).addOnMode = 2;
					}
					HasCompositeSymbol = true;
					break;

				case Symbology.UpcE:
				case Symbology.UpcECCA:
				case Symbology.UpcECCB:
					genericBarcode = new UpcEBarcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					((UpcEBarcode)genericBarcode).SetSupplement(SupplementMode2());
					((UpcEBarcode)genericBarcode).SetBarStep(UnitConverter.BarcodeUnitToPixels(Unit2(), GuardWidth2()));
					((UpcEBarcode)genericBarcode).SetSupplementGap(UnitConverter.BarcodeUnitToPixels(Unit2(), SupplementSpacing2()));
					((UpcEBarcode)genericBarcode).SetSupplementData(this.SupplementValue2());
					((UpcEBarcode)genericBarcode).NumberingSystem = UpcEMode2();
					// UPC-E passes its numbering system from UpcEMode2 before the shared size
					// settings.
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.SetData(BarcodeValue2());
					((UpcEBarcode)genericBarcode).SetShowText(ShowHumanText2());
					if (Symbology2() == Symbology.UpcECCA)
					{
						((UpcEBarcode)genericBarcode).addOnMode = 1;
					}
					else if (Symbology2() == Symbology.UpcECCB)
					{
						((UpcEBarcode)genericBarcode).addOnMode = 2;
					}
					HasCompositeSymbol = true;
					break;

				case Symbology.UccEan128:
				case Symbology.Sscc18:
				case Symbology.Scc14:
				case Symbology.GS1128:
				case Symbology.UccEan128CCA:
				case Symbology.UccEan128CCB:
				case Symbology.UccEan128CCC:
				case Symbology.GS1128CCA:
				case Symbology.GS1128CCB:
				case Symbology.GS1128CCC:
					genericBarcode = new BarcodeEncoder();
					genericBarcode.SetAddChecksum(AutoWidth2());

					// For the composite GS1-128 variants the bearer bar size is forced to zero
					// through the setter. That change stays in the settings after Render and
					// raises the enabled flag if the size was non-zero.
					if (Symbology2() == Symbology.UccEan128CCA || Symbology2() == Symbology.UccEan128CCB || Symbology2() == Symbology.UccEan128CCC || Symbology2() == Symbology.GS1128CCA || Symbology2() == Symbology.GS1128CCB || Symbology2() == Symbology.GS1128CCC)
					{
						BearerBarSize2(0);
					}

					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}

					if (Symbology2() == Symbology.Sscc18)
					{
						if (!BarcodeSettings.MatchesPattern(BarcodeValue2(), StringResources.LoadString(-234176033)))
						{
							throw new Exception("String does not match with SSCC18");
						}
						// SSCC-18 data must match a resource pattern. The EAN-13 style check digit
						// of the whole value is then appended to it.
						genericBarcode.SetData(BarcodeValue2() + BarcodeSettings.CheckDigitEan13(BarcodeValue2()).ToString());
					}
					else if (Symbology2() == Symbology.Scc14)
					{
						if (!BarcodeSettings.MatchesPattern(BarcodeValue2(), StringResources.LoadString(-234176116)))
						{
							throw new Exception("String does not match with SCC14");
						}
						// SCC-14 data must match its pattern. The check digit is computed from the
						// third character onward, but the full value plus that digit is encoded.
						genericBarcode.SetData(BarcodeValue2() + BarcodeSettings.CheckDigitEan13(BarcodeValue2().Substring(2)).ToString());
					}
					else
					{
						genericBarcode.SetData(BarcodeValue2());
					}

					// CCA, CCB and CCC map to encoding modes 1, 2 and 3. Non-composite members
					// keep the encoder's default.
					if (Symbology2() == Symbology.UccEan128CCA || Symbology2() == Symbology.GS1128CCA)
					{
						((BarcodeEncoder)genericBarcode).EncodingMode = 1;
					}
					else if (Symbology2() == Symbology.UccEan128CCB || Symbology2() == Symbology.GS1128CCB)
					{
						((BarcodeEncoder)genericBarcode).EncodingMode = 2;
					}
					else if (Symbology2() == Symbology.UccEan128CCC || Symbology2() == Symbology.GS1128CCC)
					{
						((BarcodeEncoder)genericBarcode).EncodingMode = 3;
					}
					break;

				case Symbology.QRCode:
					genericBarcode = new QRCodeEncoder();
					((QRCodeEncoder)genericBarcode).SetEncoding(QRCodeEncoding2());
					((QRCodeEncoder)genericBarcode).SetVersion(QRCodeVersion2());
					((QRCodeEncoder)genericBarcode).SetErrorCorrectionLevel(QRErrorCorrectionLevel2());
					((QRCodeEncoder)genericBarcode).SetModuleSize(UnitConverter.BarcodeUnitToPixels(Unit2(), NarrowBarWidth2()));
					((QRCodeEncoder)genericBarcode).SetShowFrame(ShowFrame2());
					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.AztecCode:
					genericBarcode = new AztecCodeEncoder();
					((AztecCodeEncoder)genericBarcode).SetFormat(AztecCodeFormat2());
					((AztecCodeEncoder)genericBarcode).SetErrorPercent(AztecErrorPercent2());
					((AztecCodeEncoder)genericBarcode).SetLayers(AztecLayers2());
					((AztecCodeEncoder)genericBarcode).SetModuleSize(UnitConverter.BarcodeUnitToPixels(Unit2(), ElementSpacing2()));
					((AztecCodeEncoder)genericBarcode).SetShowText(ShowText2());
					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.GS1DataBarOmnidirectional:
				case Symbology.GS1DataBar14:
				case Symbology.Rss14:
				case Symbology.GS1DataBarTruncated:
				case Symbology.GS1DataBar14Truncated:
				case Symbology.Rss14Truncated:
				case Symbology.GS1DataBarOmnidirectionalCCA:
				case Symbology.GS1DataBar14CCA:
				case Symbology.Rss14CCA:
				case Symbology.GS1DataBarOmnidirectionalCCB:
				case Symbology.GS1DataBar14CCB:
				case Symbology.Rss14CCB:
				case Symbology.GS1DataBarTruncatedCCA:
				case Symbology.GS1DataBar14TruncatedCCA:
				case Symbology.Rss14TruncatedCCA:
				case Symbology.GS1DataBarTruncatedCCB:
				case Symbology.GS1DataBar14TruncatedCCB:
				case Symbology.Rss14TruncatedCCB:
					genericBarcode = new Rss14Encoder();
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetData(BarcodeValue2());

					// The DataBar composite variants set ModeCode 1 for CCA and 2 for CCB. These
					// branches never set HasCompositeSymbol.
					if (Symbology2() == Symbology.GS1DataBar14CCA || Symbology2() == Symbology.GS1DataBarOmnidirectionalCCA || Symbology2() == Symbology.Rss14CCA || Symbology2() == Symbology.GS1DataBarTruncatedCCA || Symbology2() == Symbology.GS1DataBar14TruncatedCCA || Symbology2() == Symbology.Rss14TruncatedCCA)
					{
						((Rss14Encoder)genericBarcode).ModeCode = 1;
					}
					else if (Symbology2() == Symbology.GS1DataBar14CCB || Symbology2() == Symbology.GS1DataBarOmnidirectionalCCB || Symbology2() == Symbology.Rss14CCB || Symbology2() == Symbology.GS1DataBarTruncatedCCB || Symbology2() == Symbology.GS1DataBar14TruncatedCCB || Symbology2() == Symbology.Rss14TruncatedCCB)
					{
						((Rss14Encoder)genericBarcode).ModeCode = 2;
					}
					break;

				case Symbology.GS1DataBarStacked:
				case Symbology.GS1DataBar14Stacked:
				case Symbology.Rss14Stacked:
				case Symbology.GS1DataBarStackedCCA:
				case Symbology.GS1DataBar14StackedCCA:
				case Symbology.Rss14StackedCCA:
				case Symbology.GS1DataBarStackedCCB:
				case Symbology.GS1DataBar14StackedCCB:
				case Symbology.Rss14StackedCCB:
					// This stacked DataBar branch sets bar width, offset and data, but makes no
					// SetBarHeight call.
					genericBarcode = new GS1DataBarStackedEncoder();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetData(BarcodeValue2());

					if (Symbology2() == Symbology.GS1DataBarStackedCCA || Symbology2() == Symbology.GS1DataBar14StackedCCA || Symbology2() == Symbology.Rss14StackedCCA)
					{
						((GS1DataBarStackedEncoder)genericBarcode).ModeCode = 1;
					}
					else if (Symbology2() == Symbology.GS1DataBarStackedCCB || Symbology2() == Symbology.GS1DataBar14StackedCCB || Symbology2() == Symbology.Rss14StackedCCB)
					{
						((GS1DataBarStackedEncoder)genericBarcode).ModeCode = 2;
					}
					break;

				case Symbology.GS1DataBarStackedOmnidirectional:
				case Symbology.GS1DataBar14StackedOmnidirectional:
				case Symbology.Rss14StackedOmnidirectional:
				case Symbology.GS1DataBarStackedOmnidirectionalCCA:
				case Symbology.GS1DataBar14StackedOmnidirectionalCCA:
				case Symbology.Rss14StackedOmnidirectionalCCA:
				case Symbology.GS1DataBarStackedOmnidirectionalCCB:
				case Symbology.GS1DataBar14StackedOmnidirectionalCCB:
				case Symbology.Rss14StackedOmnidirectionalCCB:
					genericBarcode = new BarcodeRenderer();
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetData(BarcodeValue2());

					if (Symbology2() == Symbology.GS1DataBarStackedOmnidirectionalCCA || Symbology2() == Symbology.GS1DataBar14StackedOmnidirectionalCCA || Symbology2() == Symbology.Rss14StackedOmnidirectionalCCA)
					{
						((BarcodeRenderer)genericBarcode).ModeCode = 1;
					}
					else if (Symbology2() == Symbology.GS1DataBarStackedOmnidirectionalCCB || Symbology2() == Symbology.GS1DataBar14StackedOmnidirectionalCCB || Symbology2() == Symbology.Rss14StackedOmnidirectionalCCB)
					{
						((BarcodeRenderer)genericBarcode).ModeCode = 2;
					}
					break;

				case Symbology.GS1DataBarLimited:
				case Symbology.RssLimited:
				case Symbology.GS1DataBarLimitedCCA:
				case Symbology.RssLimitedCCA:
				case Symbology.GS1DataBarLimitedCCB:
				case Symbology.RssLimitedCCB:
					genericBarcode = new GS1DataBarLimitedEncoder();
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetData(BarcodeValue2());

					if (Symbology2() == Symbology.GS1DataBarLimitedCCA || Symbology2() == Symbology.RssLimitedCCA)
					{
						((GS1DataBarLimitedEncoder)genericBarcode).ModeCode = 1;
					}
					else if (Symbology2() == Symbology.GS1DataBarLimitedCCB || Symbology2() == Symbology.RssLimitedCCB)
					{
						((GS1DataBarLimitedEncoder)genericBarcode).ModeCode = 2;
					}
					break;

				case Symbology.GS1DataBarExpanded:
				case Symbology.RssExpanded:
				case Symbology.GS1DataBarExpandedCCA:
				case Symbology.RssExpandedCCA:
				case Symbology.GS1DataBarExpandedCCB:
				case Symbology.RssExpandedCCB:
					genericBarcode = new EncoderBase();
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetData(BarcodeValue2());

					if (Symbology2() == Symbology.GS1DataBarExpandedCCA || Symbology2() == Symbology.RssExpandedCCA)
					{
						((EncoderBase)genericBarcode).ModeCode = 1;
					}
					else if (Symbology2() == Symbology.GS1DataBarExpandedCCB || Symbology2() == Symbology.RssExpandedCCB)
					{
						((EncoderBase)genericBarcode).ModeCode = 2;
					}
					break;

				case Symbology.GS1DataBarExpandedStacked:
				case Symbology.RssExpandedStacked:
				case Symbology.GS1DataBarExpandedStackedCCA:
				case Symbology.RssExpandedStackedCCA:
				case Symbology.GS1DataBarExpandedStackedCCB:
				case Symbology.RssExpandedStackedCCB:
					genericBarcode = new DotPatternEncoder();
					genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					genericBarcode.Y = BorderWidth2();
					// Data is set before the group size from StackRows2, which is always an even
					// number from 2 to 22.
					genericBarcode.SetData(BarcodeValue2());
					((DotPatternEncoder)genericBarcode).SetGroupSize(StackRows2());

					if (Symbology2() == Symbology.GS1DataBarExpandedStackedCCA || Symbology2() == Symbology.RssExpandedStackedCCA)
					{
						((DotPatternEncoder)genericBarcode).ModeCode = 1;
					}
					else if (Symbology2() == Symbology.GS1DataBarExpandedStackedCCB || Symbology2() == Symbology.RssExpandedStackedCCB)
					{
						((DotPatternEncoder)genericBarcode).ModeCode = 2;
					}
					break;

				case Symbology.MaxiCode:
					// MaxiCode takes its mode as an int in the constructor, read from the field
					// directly, and gets no bar size settings.
					genericBarcode = new MaxiCodeEncoder((int)maxiCodeMode);
					genericBarcode.SetData(BarcodeValue2());
					((MaxiCodeEncoder)genericBarcode).SetSecure(MaxiCodeSecure2());
					((MaxiCodeEncoder)genericBarcode).SetCountry(MaxiCodeCountry2());
					((MaxiCodeEncoder)genericBarcode).SetServiceClass(MaxiCodeClass2());

					break;

				case Symbology.MicroQRCode:
					genericBarcode = new MicroQRCodeEncoder();
					((MicroQRCodeEncoder)genericBarcode).SetEncoding(QRCodeEncoding2());
					((MicroQRCodeEncoder)genericBarcode).SetVersion(MicroQRCodeVersion2());
					((MicroQRCodeEncoder)genericBarcode).SetErrorCorrectionLevel(QRErrorCorrectionLevel2());
					((MicroQRCodeEncoder)genericBarcode).SetModuleSize(UnitConverter.BarcodeUnitToPixels(Unit2(), NarrowBarWidth2()));
					((MicroQRCodeEncoder)genericBarcode).SetShowFrame(ShowFrame2());
					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.IATA2of5:
					genericBarcode = new Standard2Of5Barcode();
					genericBarcode.SetAddChecksum(AutoWidth2());
					if (BearerBar2() != BearerBarStyle.None && BearerBarSize2() > 0)
					{
						HasBearerBar = true;
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()) + UnitConverter.BarcodeUnitToPixels(Unit2(), 2 * BearerBarSize2()));
					}
					else
					{
						genericBarcode.SetBarHeight(UnitConverter.BarcodeUnitToPixels(Unit2(), ModuleWidth2()));
					}

					genericBarcode.Y = BorderWidth2();
					genericBarcode.SetBarWidth(UnitConverter.BarcodeUnitToPixels(Unit2(), BarHeight2()));
					if (BearerBar2() == BearerBarStyle.Frame && BearerBarSize2() > 0)
					{
						ContentWidth = UnitConverter.BarcodeUnitToPixels(Unit2(), Padding2().Left + Padding2().Right) + UnitConverter.BarcodeUnitToPixels(Unit2(), BearerBarSize2());
					}

					genericBarcode.SetData(BarcodeValue2());
					break;

				case Symbology.GS1DataMatrix:
					// Structured-append settings reuse other fields: the count comes from
					// DataMatrixColumns2, the index from DataMatrixRows2 and the id from
					// Gs1Prefix2.
					genericBarcode = new GS1DataMatrixEncoder();
					((GS1DataMatrixEncoder)genericBarcode).SetEncoding(DataMatrixEncoding2());
					((GS1DataMatrixEncoder)genericBarcode).SetFormat(DataMatrixFormat2());
					((GS1DataMatrixEncoder)genericBarcode).SetModuleSize(UnitConverter.BarcodeUnitToPixels(Unit2(), WideBarWidth2()));
					((GS1DataMatrixEncoder)genericBarcode).SetStructuredAppendCount(DataMatrixColumns2());
					((GS1DataMatrixEncoder)genericBarcode).SetStructuredAppendIndex(DataMatrixRows2());
					((GS1DataMatrixEncoder)genericBarcode).SetStructuredAppendId(Gs1Prefix2());
					genericBarcode.SetData(BarcodeValue2());
					break;
			}

			// These shared settings apply to every encoder, including the placeholder. Note that
			// ShowBorder2 controls checksum visibility and UseBelowAlignment2 controls extended
			// guards.
			genericBarcode.SetTextVisible(TextVisible2());
			genericBarcode.SetChecksumVisible(ShowBorder2());
			genericBarcode.SetStartStopVisible(ShowStartStopChars2());
			genericBarcode.SetGuardExtended(UseBelowAlignment2());
			genericBarcode.SetScale(UnitConverter.BarcodeUnitToPixels(Unit2(), Scale2()));
			genericBarcode.SetBarShift(UnitConverter.BarcodeUnitToPixels(Unit2(), Resolution2()));
			// Encoding runs only after all settings are applied. The layout and text below are
			// read from the finished encoder.
			genericBarcode.Encode();

			//set the internal barcode with produced one
			this.Renderer2(genericBarcode.GetLayout());
			// Only reached when Encode succeeds, so a failed render keeps the previous text here.
			RenderedData = genericBarcode.GetHumanReadableText();
		}
		catch
		{
			// Any failure in the try block, including the validation throws above, ends with an
			// empty layout.
			this.Renderer2(new BarLayout());
		}
	}

	/// <summary>
	/// Checks the shared activation key and code and, when they are missing or rejected, swaps in
	/// substitute text, font family and brush. The out value reports whether that swap happened.
	/// </summary>
	internal void ResolveFont(bool valid, out bool res)
	{
		if (!valid)
		{
			byte[] keyPartA = null;
			byte[] keyPartB = null;
			byte[] keyPartC = null;

			// True when either the key or the code is null or empty. In that case the validator
			// result is not consulted for the decision below.
			bool flag = ActivationKey == null || ActivationKey.Length == 0 || (ActivationCode == null || ActivationCode.Length == 0);

			// One group of key parts serves the symbologies listed in IsCompositeSymbology, and
			// also any key containing ConstantValues.LabelOne. Every other case uses parts 1 to 3.
			if (IsCompositeSymbology())
			{
				keyPartA = LicenseValidator.KeyPart4;
				keyPartB = LicenseValidator.KeyPart5;
				keyPartC = LicenseValidator.KeyPart6;
			}
			else if (ActivationKey != null && ActivationKey.IndexOf(ConstantValues.LabelOne) != -1)
			{
				keyPartA = LicenseValidator.KeyPart4;
				keyPartB = LicenseValidator.KeyPart5;
				keyPartC = LicenseValidator.KeyPart6;
			}
			else
			{
				keyPartA = LicenseValidator.KeyPart1;
				keyPartB = LicenseValidator.KeyPart2;
				keyPartC = LicenseValidator.KeyPart3;
			}

			// Short-circuit: LicenseValidator is called only when both strings are present.
			if (flag || LicenseValidator.IsLicenseRejected(ActivationKey, ActivationCode, keyPartA, keyPartB, keyPartC))
			{
				// && binds tighter than ||, so a point, pixel or millimetre size below 5, or an
				// inch size below 0.2, is reset to points at ConstantValues.DefaultScale. For
				// example, 4 pt is reset while 1 inch is kept.
				if ((resolvedFontUnit == FontUnit.Point || resolvedFontUnit == FontUnit.Pixel || resolvedFontUnit == FontUnit.Millimeter) && resolvedFontSize < 5 || resolvedFontUnit == FontUnit.Inch && resolvedFontSize < 0.2)
				{
					resolvedFontUnit = FontUnit.Point;
					resolvedFontSize = ConstantValues.DefaultScale;
				}

				// The brush is rebuilt from resolvedColor, and the text and family come from UTF-8
				// decoding of the ConstantValues byte arrays.
				resolvedBrush = new SolidColorBrush(resolvedColor);
				sourceText = Encoding.UTF8.GetString(ConstantValues.ByteTagOne, 0, ConstantValues.ByteTagOne.Length);
				resolvedFontFamily = new FontFamily(Encoding.UTF8.GetString(ConstantValues.ByteTagTwo, 0, ConstantValues.ByteTagTwo.Length));
				res = true;
			}
			else
			{
				res = false;
			}
		}
		else
		{
			// When valid is true no check runs at all and the out value is false.
			res = false;
		}
	}

	/// <summary>
	/// Thin wrapper around ValidateData, with the same result and the same exceptions.
	/// </summary>
	internal bool IsValid()
	{
		return ValidateData();
	}

	/// <summary>
	/// Checks BarcodeValue2 for the current symbology, mostly against resource patterns, and
	/// verifies check digits where a full-length value is given. Any symbology without a case
	/// returns false. A null value throws from Regex.IsMatch or Split.
	/// </summary>
	internal bool ValidateData()
	{
		string input = BarcodeValue2();

		bool res = false;

		switch (Symbology2())
		{

			// Code 128 picks its pattern by mode. A mode not listed leaves the result false.
			case Symbology.Code128:

				switch (Code128Mode2())
				{
					case Code128.Auto:
						res = Regex.IsMatch(input, StringResources.LoadString(-234166398));
						break;
					case Code128.A:
						res = Regex.IsMatch(input, StringResources.LoadString(-234166768));
						break;
					case Code128.B:
						res = Regex.IsMatch(input, StringResources.LoadString(-234166723));
						break;
					case Code128.C:
						res = Regex.IsMatch(input, StringResources.LoadString(-234166294));
						break;
				}

				break;

			case Symbology.Code39:
			case Symbology.Code93:

				// Code 39 and Code 93 share one pair of patterns, chosen by the full ASCII flag.
				if (FullAsciiMode2())
				{
					res = Regex.IsMatch(input, StringResources.LoadString(-234167836));
				}
				else
				{
					res = Regex.IsMatch(input, StringResources.LoadString(-234167866));
				}

				break;

			case Symbology.DataMatrix:
			case Symbology.Semacode:
			case Symbology.AztecCode:
				// These 2D symbologies accept any value, with nothing checked here.
				res = true;
				break;

			case Symbology.Ean13:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176072));
				if (res)
				{
					// A full 13-character value must carry the correct check digit. A shorter
					// value that matches the pattern passes only when the automatic checksum flag
					// is on.
					if (input.Length == 13)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(input.Substring(0, 12));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == input[12];
					}
					else
					{
						res = AutoWidth2();
					}
				}

				break;

			case Symbology.Ean8:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176172));
				if (res)
				{
					if (input.Length == 8)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(input.Substring(0, 7));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == input[7];
					}
					else
					{
						res = AutoWidth2();
					}
				}

				break;

			case Symbology.Ean99:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176146));
				if (res)
				{
					if (input.Length == 13)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(input.Substring(0, 12));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == input[12];
					}
					else
					{
						res = AutoWidth2();
					}
				}

				break;

			case Symbology.EanVelocity:

				// EAN Velocity is checked by pattern only. PrefixEanVelocity reshapes the value
				// later in Render.
				res = Regex.IsMatch(input, StringResources.LoadString(-234176242));

				break;

			case Symbology.Industrial2of5:
			case Symbology.Interleaved2of5:
			case Symbology.Matrix2of5:
			case Symbology.IATA2of5:

				res = Regex.IsMatch(input, StringResources.LoadString(-234164117));

				break;

			case Symbology.Isbn:
				res = BarcodeSettings.IsValidIsbn(input);
				break;

			case Symbology.Issn:
				res = BarcodeSettings.IsValidIssn(input);
				break;

			case Symbology.Ismn:
				res = BarcodeSettings.IsValidIsmn(input);
				break;

			case Symbology.Itf14:

				res = Regex.IsMatch(input, StringResources.LoadString(-234175734));

				break;

			case Symbology.Jan13:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176228));
				if (res)
				{
					if (input.Length == 13)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(input.Substring(0, 12));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == input[12];
					}
					else
					{
						res = AutoWidth2();
					}
				}

				break;

			case Symbology.Jan8:

				res = Regex.IsMatch(input, StringResources.LoadString(-234172714));
				if (res)
				{
					if (input.Length == 8)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(input.Substring(0, 7));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == input[7];
					}
					else
					{
						res = AutoWidth2();
					}
				}

				break;

			case Symbology.Pdf417:
			case Symbology.CompactPdf417:
			case Symbology.MacroPdf417:
			case Symbology.MicroPdf417:

				// Auto and Binary compaction accept anything. Numeric and any other mode use their
				// own resource patterns.
				if (Pdf417Compaction2() == Pdf417CompactionType.Auto || Pdf417Compaction2() == Pdf417CompactionType.Binary)
				{
					res = true;
				}
				else if (Pdf417Compaction2() == Pdf417CompactionType.Numeric)
				{
					res = Regex.IsMatch(input, StringResources.LoadString(-234172788));
				}
				else //Text
				{
					res = Regex.IsMatch(input, StringResources.LoadString(-234172773));
				}

				break;

			case Symbology.Scc14:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176116));

				break;

			case Symbology.Sscc18:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176033));

				break;

			case Symbology.UccEan128:
			case Symbology.GS1128:

				// A vertical bar separates the linear data from the optional composite part. Only
				// the first two parts are checked, and any further parts are ignored.
				string[] parts = input.Split('|');

				res = BarcodeEncoder.IsEncodable(parts[0]);
				if (res)
				{
					if (parts.Length > 1)
					{
						res = BarcodeEncoder.IsEncodable(parts[1]);
					}
				}

				break;

			case Symbology.GS1DataMatrix:

				res = BarcodeEncoder.IsEncodable(input);

				break;

			case Symbology.UpcA:
			case Symbology.UpcE:

				res = Regex.IsMatch(input, StringResources.LoadString(-234172740));

				if (res)
				{
					if (input.Length == 12)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(input.Substring(0, 11));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == input[11];
					}
					else if (input.Length == 6)
					{
						// A 6-character UPC value is accepted without a check-digit test. Any
						// length other than 12 or 6 depends on the automatic checksum flag.
						res = true;
					}
					else
					{
						res = AutoWidth2();
					}
				}

				break;

			case Symbology.QRCode:
			case Symbology.MicroQRCode:

				res = true;
				break;

			case Symbology.GS1DataBarOmnidirectional:
			case Symbology.GS1DataBar14:
			case Symbology.Rss14:
			case Symbology.GS1DataBarTruncated:
			case Symbology.GS1DataBar14Truncated:
			case Symbology.Rss14Truncated:
			case Symbology.GS1DataBarStacked:
			case Symbology.GS1DataBar14Stacked:
			case Symbology.Rss14Stacked:
			case Symbology.GS1DataBarStackedOmnidirectional:
			case Symbology.GS1DataBar14StackedOmnidirectional:
			case Symbology.Rss14StackedOmnidirectional:
			case Symbology.GS1DataBarLimited:
			case Symbology.RssLimited:
			case Symbology.GS1DataBarOmnidirectionalCCA:
			case Symbology.GS1DataBar14CCA:
			case Symbology.Rss14CCA:
			case Symbology.GS1DataBarOmnidirectionalCCB:
			case Symbology.GS1DataBar14CCB:
			case Symbology.Rss14CCB:
			case Symbology.GS1DataBarTruncatedCCA:
			case Symbology.GS1DataBar14TruncatedCCA:
			case Symbology.Rss14TruncatedCCA:
			case Symbology.GS1DataBarTruncatedCCB:
			case Symbology.GS1DataBar14TruncatedCCB:
			case Symbology.Rss14TruncatedCCB:
			case Symbology.GS1DataBarLimitedCCA:
			case Symbology.RssLimitedCCA:
			case Symbology.GS1DataBarLimitedCCB:
			case Symbology.RssLimitedCCB:
			case Symbology.GS1DataBarStackedCCA:
			case Symbology.GS1DataBar14StackedCCA:
			case Symbology.Rss14StackedCCA:
			case Symbology.GS1DataBarStackedCCB:
			case Symbology.GS1DataBar14StackedCCB:
			case Symbology.Rss14StackedCCB:
			case Symbology.GS1DataBarStackedOmnidirectionalCCA:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCA:
			case Symbology.Rss14StackedOmnidirectionalCCA:
			case Symbology.GS1DataBarStackedOmnidirectionalCCB:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCB:
			case Symbology.Rss14StackedOmnidirectionalCCB:

				// DataBar linear data must match a resource pattern, while its composite part, if
				// present, must be encodable by BarcodeEncoder.
				string[] parts2 = input.Split('|');

				res = Regex.IsMatch(parts2[0], StringResources.LoadString(-234160697));
				if (res)
				{
					if (parts2.Length > 1)
					{
						res = BarcodeEncoder.IsEncodable(parts2[1]);
					}
				}

				break;

			case Symbology.GS1DataBarExpanded:
			case Symbology.RssExpanded:
			case Symbology.GS1DataBarExpandedStacked:
			case Symbology.RssExpandedStacked:
			case Symbology.UccEan128CCA:
			case Symbology.UccEan128CCB:
			case Symbology.UccEan128CCC:
			case Symbology.GS1128CCA:
			case Symbology.GS1128CCB:
			case Symbology.GS1128CCC:
			case Symbology.GS1DataBarExpandedCCA:
			case Symbology.RssExpandedCCA:
			case Symbology.GS1DataBarExpandedCCB:
			case Symbology.RssExpandedCCB:
			case Symbology.GS1DataBarExpandedStackedCCA:
			case Symbology.RssExpandedStackedCCA:
			case Symbology.GS1DataBarExpandedStackedCCB:
			case Symbology.RssExpandedStackedCCB:

				string[] parts3 = input.Split('|');

				res = BarcodeEncoder.IsEncodable(parts3[0]);
				if (res)
				{
					if (parts3.Length > 1)
					{
						res = BarcodeEncoder.IsEncodable(parts3[1]);
					}
				}

				break;

			case Symbology.MaxiCode:

				res = Regex.IsMatch(input, StringResources.LoadString(-234176320));

				break;

			case Symbology.Ean13CCA:
			case Symbology.Ean13CCB:

				string[] parts5 = input.Split('|');

				// The composite EAN-13 linear part gets the same pattern and check-digit test as
				// plain EAN-13, and the composite part is checked only after that part passes.
				res = Regex.IsMatch(parts5[0], StringResources.LoadString(-234176072));
				if (res)
				{
					if (parts5[0].Length == 13)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(parts5[0].Substring(0, 12));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == parts5[0][12];
					}
					else
					{
						res = AutoWidth2();
					}

					if (res)
					{
						if (parts5.Length > 1)
						{
							res = BarcodeEncoder.IsEncodable(parts5[1]);
						}
					}
				}

				break;

			case Symbology.Ean8CCA:
			case Symbology.Ean8CCB:

				string[] parts6 = input.Split('|');

				res = Regex.IsMatch(parts6[0], StringResources.LoadString(-234176172));
				if (res)
				{
					if (parts6[0].Length == 8)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(parts6[0].Substring(0, 7));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == parts6[0][7];
					}
					else
					{
						res = AutoWidth2();
					}

					if (res)
					{
						if (parts6.Length > 1)
						{
							res = BarcodeEncoder.IsEncodable(parts6[1]);
						}

					}
				}

				break;

			case Symbology.UpcACCA:
			case Symbology.UpcACCB:
			case Symbology.UpcECCA:
			case Symbology.UpcECCB:

				string[] parts7 = input.Split('|');

				res = Regex.IsMatch(parts7[0], StringResources.LoadString(-234172740));

				if (res)
				{
					if (parts7[0].Length == 12)
					{
						int num = UpcEanBarcode.ComputeCheckDigit(parts7[0].Substring(0, 11));
						res = num.ToString(CultureInfo.InvariantCulture)[0] == parts7[0][11];
					}
					else if (parts7[0].Length == 6)
					{
						res = true;
					}
					else
					{
						res = AutoWidth2();
					}

					if (res)
					{
						if (parts7.Length > 1)
						{
							res = BarcodeEncoder.IsEncodable(parts7[1]);
						}
					}
				}

				break;

		}

		// Stays false for any symbology that none of the cases above handled.
		return res;
	}

	/// <summary>
	/// True for the listed 2D symbologies and for every CCA, CCB and CCC variant, false otherwise.
	/// ResolveFont uses it to pick which key parts to validate against.
	/// </summary>
	internal bool IsCompositeSymbology()
	{
		bool res = false;
		switch (Symbology2())
		{

			case Symbology.DataMatrix:
			case Symbology.Pdf417:
			case Symbology.QRCode:
			case Symbology.Semacode:
			case Symbology.AztecCode:
			case Symbology.CompactPdf417:
			case Symbology.MacroPdf417:
			case Symbology.MicroPdf417:
			case Symbology.MaxiCode:
			case Symbology.MicroQRCode:
			case Symbology.GS1DataMatrix:
			case Symbology.Ean13CCA:
			case Symbology.Ean13CCB:
			case Symbology.Ean8CCA:
			case Symbology.Ean8CCB:
			case Symbology.UpcACCA:
			case Symbology.UpcACCB:
			case Symbology.UpcECCA:
			case Symbology.UpcECCB:
			case Symbology.UccEan128CCA:
			case Symbology.UccEan128CCB:
			case Symbology.UccEan128CCC:
			case Symbology.GS1128CCA:
			case Symbology.GS1128CCB:
			case Symbology.GS1128CCC:
			case Symbology.GS1DataBarOmnidirectionalCCA:
			case Symbology.GS1DataBar14CCA:
			case Symbology.Rss14CCA:
			case Symbology.GS1DataBarOmnidirectionalCCB:
			case Symbology.GS1DataBar14CCB:
			case Symbology.Rss14CCB:
			case Symbology.GS1DataBarTruncatedCCA:
			case Symbology.GS1DataBar14TruncatedCCA:
			case Symbology.Rss14TruncatedCCA:
			case Symbology.GS1DataBarTruncatedCCB:
			case Symbology.GS1DataBar14TruncatedCCB:
			case Symbology.Rss14TruncatedCCB:
			case Symbology.GS1DataBarLimitedCCA:
			case Symbology.RssLimitedCCA:
			case Symbology.GS1DataBarLimitedCCB:
			case Symbology.RssLimitedCCB:
			case Symbology.GS1DataBarStackedCCA:
			case Symbology.GS1DataBar14StackedCCA:
			case Symbology.Rss14StackedCCA:
			case Symbology.GS1DataBarStackedCCB:
			case Symbology.GS1DataBar14StackedCCB:
			case Symbology.Rss14StackedCCB:
			case Symbology.GS1DataBarStackedOmnidirectionalCCA:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCA:
			case Symbology.Rss14StackedOmnidirectionalCCA:
			case Symbology.GS1DataBarStackedOmnidirectionalCCB:
			case Symbology.GS1DataBar14StackedOmnidirectionalCCB:
			case Symbology.Rss14StackedOmnidirectionalCCB:
			case Symbology.GS1DataBarExpandedCCA:
			case Symbology.RssExpandedCCA:
			case Symbology.GS1DataBarExpandedCCB:
			case Symbology.RssExpandedCCB:
			case Symbology.GS1DataBarExpandedStackedCCA:
			case Symbology.RssExpandedStackedCCA:
			case Symbology.GS1DataBarExpandedStackedCCB:
			case Symbology.RssExpandedStackedCCB:
				res = true;
				break;
		}

		return res;
	}


}
