using Neodynamic.WP.Barcode;

// The encoders below are built only by BarcodeSettings.Render, and BarcodeSettings cannot be built
// without the library's string table, which is absent. They are declared with the members the
// library calls, each throwing BarcodeBase.Absent(); their symbologies are not written.

/// <summary>
/// GS1 DataBar Omnidirectional and Truncated.
/// </summary>
internal class Rss14Encoder : BarcodeBase
{
    protected double lastModuleX;

    protected virtual void _GenerateBarcode() { throw Absent(); }
    internal string Supplement { get { throw Absent(); } }
    internal string BuildSymbolString(long value) { throw Absent(); }
    internal double TopMargin { get { throw Absent(); } }
    internal double ActualRasterModuleWidth { get { throw Absent(); } }
    internal bool DisplayValue { get { throw Absent(); } }
    internal void WriteText(string text) { throw Absent(); }
    internal void DrawModule(bool dark, double width, double height, double top) { throw Absent(); }
}

/// <summary>
/// GS1 DataBar Stacked.
/// </summary>
internal sealed class GS1DataBarStackedEncoder : Rss14Encoder
{
}

/// <summary>
/// GS1 DataBar Limited.
/// </summary>
internal sealed class GS1DataBarLimitedEncoder : Rss14Encoder
{
}

/// <summary>
/// GS1 DataBar Expanded.
/// </summary>
internal class EncoderBase : BarcodeBase
{
    protected string m_expandedValue;
    protected int m_code;
    protected int[] m_specialized;

    protected virtual void DoDraw() { throw Absent(); }
    internal string Supplement { get { throw Absent(); } }
    internal string GetCode() { throw Absent(); }
    internal double PositionPointer { get { throw Absent(); } set { throw Absent(); } }
    internal double GetMinNarrowBarWidth() { throw Absent(); }
    internal double GetRowHeight() { throw Absent(); }
    internal void DrawBlock(bool dark, double x, double width, double height) { throw Absent(); }
    internal bool IsHumanReadableShown() { throw Absent(); }
    internal void DrawHumanReadable(string text) { throw Absent(); }
}

/// <summary>
/// Code 128.
/// </summary>
internal sealed class Code128Encoder : BarcodeBase
{
    internal void SetMode(Code128 mode) { throw Absent(); }
}

/// <summary>
/// PDF417, Compact PDF417 and Macro PDF417.
/// </summary>
internal class Pdf417Barcode : BarcodeBase
{
    internal void SetCompaction(Pdf417CompactionType compaction) { throw Absent(); }
    internal void SetErrorCorrection(Pdf417ErrorCorrection errorCorrection) { throw Absent(); }
    internal void SetSecurityLevel(int securityLevel) { throw Absent(); }
    internal void SetRows(int rows) { throw Absent(); }
    internal void SetTruncated(bool truncated) { throw Absent(); }
    internal void SetSegmentCount(int segmentCount) { throw Absent(); }
    internal void SetSegmentIndex(int segmentIndex) { throw Absent(); }
    internal void SetFileId(string fileId) { throw Absent(); }
    internal void SetQuietZoneHeight(double quietZoneHeight) { throw Absent(); }
}

/// <summary>
/// MicroPDF417.
/// </summary>
internal sealed class MicroPdf417Encoder : Pdf417Barcode
{
    internal void SetVersion(MicroPdf417Version version) { throw Absent(); }
}

/// <summary>
/// QR Code.
/// </summary>
internal class QRCodeEncoder : BarcodeBase
{
    internal void SetEncoding(QRCodeEncoding encoding) { throw Absent(); }
    internal void SetVersion(QRCodeVersion version) { throw Absent(); }
    internal void SetErrorCorrectionLevel(QRCodeErrorCorrectionLevel level) { throw Absent(); }
    internal void SetModuleSize(double moduleSize) { throw Absent(); }
    internal void SetShowFrame(bool frame) { throw Absent(); }
}

/// <summary>
/// Micro QR Code.
/// </summary>
internal sealed class MicroQRCodeEncoder : QRCodeEncoder
{
    internal void SetVersion(MicroQRCodeVersion version) { throw Absent(); }
}

/// <summary>
/// Aztec Code.
/// </summary>
internal sealed class AztecCodeEncoder : BarcodeBase
{
    internal void SetFormat(AztecCodeFormat format) { throw Absent(); }
    internal void SetErrorPercent(int errorPercent) { throw Absent(); }
    internal void SetLayers(int layers) { throw Absent(); }
    internal void SetModuleSize(double moduleSize) { throw Absent(); }
    internal void SetShowText(bool showText) { throw Absent(); }
}

/// <summary>
/// MaxiCode.
/// </summary>
internal sealed class MaxiCodeEncoder : BarcodeBase
{
    public MaxiCodeEncoder(int mode) { throw Absent(); }
    internal void SetSecure(bool secure) { throw Absent(); }
    internal void SetCountry(int country) { throw Absent(); }
    internal void SetServiceClass(int serviceClass) { throw Absent(); }
}

/// <summary>
/// GS1 DataMatrix.
/// </summary>
internal sealed class GS1DataMatrixEncoder : DataMatrixEncoder
{
}

/// <summary>
/// CC-A composite component; Variant is its column count.
/// </summary>
internal sealed class PrimaryEncoder : BarcodeBase
{
    internal int Variant { set { throw Absent(); } }
}

/// <summary>
/// CC-B composite component; Variant is its column count.
/// </summary>
internal sealed class FallbackEncoder : BarcodeBase
{
    internal int Variant { set { throw Absent(); } }
}

/// <summary>
/// CC-C composite component; it is given the GS1-128 symbol's TotalLength.
/// </summary>
internal sealed class SubsetCEncoder : BarcodeBase
{
    internal int TotalLength { set { throw Absent(); } }
}
