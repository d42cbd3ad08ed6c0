/*
 * Gives every symbology one exception factory and one delegating check-digit helper, plus
 * Industrial2Of5Barcode as a second base. Absent returns a fresh NotSupportedException rather than
 * throwing it, so each stub writes throw Absent(). Because that is a throw statement, stubs that
 * return int, double, string or BarLayout compile without a return value. GetModulus10Checksum
 * hands its string straight to UpcEanBarcode.ComputeCheckDigit. Every other member throws that
 * exception, whether it is static or instance, a method or a property accessor, unless an override
 * replaces a virtual one.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Base of every symbology. Only the static Modulus 10 check is written here: the rest are the
/// members the encoders call under their several names, and they throw, because every path to
/// them first reads the library's string table, which is absent.
/// </summary>
internal class BarcodeBase
{
    /// <summary>
    /// A new instance per call, so exceptions thrown from different stubs never share one object or
    /// its stack trace.
    /// </summary>
    internal static NotSupportedException Absent()
    {
        return new NotSupportedException("The barcode library's string table is absent, so its encoders cannot run.");
    }

    /// <summary>
    /// GS1 Modulus 10: digits weighted 3,1,3,1... from the right, as UpcEanBarcode computes it.
    /// </summary>
    internal static int GetModulus10Checksum(string code)
    {
        // There are no checks here: the string goes unchanged to UpcEanBarcode.ComputeCheckDigit,
        // so empty, null or non-digit input gets whatever that method does with it.
        return UpcEanBarcode.ComputeCheckDigit(code);
    }

    /// <summary>
    /// These static helpers take only their arguments, yet they still throw, unlike
    /// GetModulus10Checksum above.
    /// </summary>
    internal static int CalculateChecksumDigit(string code) { throw Absent(); }
    internal static bool IsMatch(string input, string pattern) { throw Absent(); }
    internal static bool IsValidInput(string input, string pattern) { throw Absent(); }

    #region data and build
    /// <summary>
    /// Getters and setters throw too, so merely reading a flag such as HasAddOn or IsTwoDimensional
    /// fails. The virtual members stop throwing only in a class that overrides them.
    /// </summary>
    public virtual string GetData() { throw Absent(); }
    public virtual void SetData(string value) { throw Absent(); }
    internal string Data { get { throw Absent(); } set { throw Absent(); } }
    internal string CodeToRender { get { throw Absent(); } set { throw Absent(); } }
    internal string Value { get { throw Absent(); } set { throw Absent(); } }
    internal void Encode() { throw Absent(); }
    internal virtual void Build() { throw Absent(); }
    internal virtual void ParseData() { throw Absent(); }
    internal virtual void ParseAndValidate() { throw Absent(); }
    internal virtual void Initialize() { throw Absent(); }
    internal virtual void Validate() { throw Absent(); }
    public virtual bool IsExtended() { throw Absent(); }
    public virtual bool HasSupplement { get { throw Absent(); } }
    public virtual bool IsFallbackActive() { throw Absent(); }
    public virtual bool HasAddOn { get { throw Absent(); } }
    public virtual bool IsTwoDimensional { get { throw Absent(); } }
    #endregion

    #region sizes
    /// <summary>
    /// Sizes can be reached through Get/Set methods and through properties, and every one of them
    /// throws, whichever form a caller uses.
    /// </summary>
    internal double GetBarWidth() { throw Absent(); }
    internal void SetBarWidth(double value) { throw Absent(); }
    internal double X { get { throw Absent(); } set { throw Absent(); } }
    internal double ModuleWidth { get { throw Absent(); } set { throw Absent(); } }
    internal double NarrowBarWidth { get { throw Absent(); } set { throw Absent(); } }
    internal double Y { get { throw Absent(); } set { throw Absent(); } }
    internal void SetBarHeight(double value) { throw Absent(); }
    internal void SetScale(double value) { throw Absent(); }
    internal double GetBarShift() { throw Absent(); }
    internal void SetBarShift(double value) { throw Absent(); }
    internal double BarOffset { get { throw Absent(); } set { throw Absent(); } }
    internal double GetBarWidthAdjustment() { throw Absent(); }
    internal double GetCurrentX() { throw Absent(); }
    internal void SetCurrentX(double value) { throw Absent(); }
    /// <summary>
    /// Get-only, so writes have to go through SetCurrentX.
    /// </summary>
    internal double CurrentX { get { throw Absent(); } }
    internal double GetOffsetX() { throw Absent(); }
    internal void SetOffsetX(double value) { throw Absent(); }
    internal double GetQuietZone() { throw Absent(); }
    #endregion

    #region flags
    internal void SetAddChecksum(bool value) { throw Absent(); }
    internal bool GetAddChecksum() { throw Absent(); }
    internal void SetTextVisible(bool value) { throw Absent(); }
    internal bool IsTextVisible() { throw Absent(); }
    internal bool UseCodeAsText { get { throw Absent(); } }
    internal void SetChecksumVisible(bool value) { throw Absent(); }
    internal bool IsChecksumVisible() { throw Absent(); }
    internal bool ShowCheckCharacter { get { throw Absent(); } }
    internal void SetStartStopVisible(bool value) { throw Absent(); }
    internal void SetGuardExtended(bool value) { throw Absent(); }
    internal bool IsGuardExtended() { throw Absent(); }
    internal bool ExtendGuardBars { get { throw Absent(); } }
    internal void SetDrawingGuard(bool value) { throw Absent(); }
    /// <summary>
    /// Set-only: there is no getter, so the value cannot be read back through this property.
    /// </summary>
    internal bool GuardBarMode { set { throw Absent(); } }
    #endregion

    #region layout, bars and text
    internal BarLayout GetLayout() { throw Absent(); }
    internal BarLayout AppLayout { get { throw Absent(); } }
    internal BarLayout Layout { get { throw Absent(); } }
    internal BarLayout Canvas { get { throw Absent(); } }
    /// <summary>
    /// Calls with two strings bind to this overload and calls with four arguments bind to the next;
    /// both throw.
    /// </summary>
    internal void AddBarcodeElement(string widths, string colours) { throw Absent(); }
    internal void AddBarcodeElement(string widths, string colours, double offset, double margin) { throw Absent(); }
    internal void _AppendToBarCode(string widths, string colours) { throw Absent(); }
    internal void DrawBar(double x, double y, double size) { throw Absent(); }
    internal string GetHumanReadableText() { throw Absent(); }
    internal void SetHumanReadableText(string text) { throw Absent(); }
    internal void SetHumanText(string text) { throw Absent(); }
    internal void AddCheckSumDigit(char checkDigit) { throw Absent(); }
    internal object GetCheckDigit() { throw Absent(); }
    internal object CheckCharacter { get { throw Absent(); } }
    #endregion

    #region GS1 DataBar
    internal int ModeCode { get { throw Absent(); } set { throw Absent(); } }
    internal bool IsExpanded { get { throw Absent(); } set { throw Absent(); } }
    /// <summary>
    /// Typed short, so an override must return short too.
    /// </summary>
    protected virtual short SegmentCount { get { throw Absent(); } }
    internal string ExpandBits(string widths, bool startsWithBar) { throw Absent(); }
    #endregion
}

/// <summary>
/// Base of the 2 of 5 family (Industrial 2 of 5 itself). Declarations only, see BarcodeBase.
/// </summary>
internal class Industrial2Of5Barcode : BarcodeBase
{
    protected Dictionary<char, string> _Patterns;

    /// <summary>
    /// Protected virtual, so a derived 2 of 5 class can override these; the base versions throw.
    /// </summary>
    protected virtual void RenderBarcode() { throw Absent(); }
    protected virtual void RenderInterleaved() { throw Absent(); }
    protected virtual void EncodeBars() { throw Absent(); }
    protected virtual void SetClassPatterns() { throw Absent(); }
    /// <summary>
    /// Non-virtual, so a derived class cannot override it, and it throws for every 2 of 5 subclass.
    /// </summary>
    internal int ComputeChecksum() { throw Absent(); }
}
