/*
 * Draws a Matrix 2 of 5 symbol on the Industrial 2 of 5 base. SetClassPatterns fills _Patterns
 * with one resource pattern per digit. EncodeBars writes an opening element and a separator, then
 * each data character's pattern followed by another separator. It then adds an optional check
 * character drawn the same way and a closing element, and finally sets the text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Globalization;

/// <summary>
/// Matrix 2 of 5 bar code representation
/// </summary>
internal sealed class Matrix2Of5Barcode : Industrial2Of5Barcode
{
    /// <summary>
    /// Initializes a new instance of the Matrix2Of5Barcode class.
    /// </summary>
    public Matrix2Of5Barcode()
    {
    }

    /// <summary>
    /// Builds the bars of the code and its optional check digit.
    /// </summary>
    protected override void EncodeBars()
    {
        // The opening element uses the same two resource keys as the closing element written after
        // the digits.
        this.AddBarcodeElement(StringResources.LoadString(-234175692), StringResources.LoadString(-234175618));
        this.AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
        for (int i = 0; i < GetData().Length; i++)
        {
            // With the table from SetClassPatterns, only '0' to '9' have entries, so any other
            // data character makes the dictionary lookup throw.
            this.AddBarcodeElement(_Patterns[GetData()[i]], StringResources.LoadString(-234175618));
            this.AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
        }

        // The check digit is drawn and added to the text only when GetAddChecksum() is true.
        if (this.GetAddChecksum())
            try
            {
                // Only the first character of the checksum's text is used, and it is looked up in
                // _Patterns like a data digit.
                char Cpar = this.ComputeChecksum().ToString(CultureInfo.InvariantCulture)[0];
                this.AddBarcodeElement(_Patterns[Cpar], StringResources.LoadString(-234175618));
                this.AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
                // Records Cpar with the base class. The text below reads the check digit back
                // through GetCheckDigit() rather than using Cpar.
                this.AddCheckSumDigit(Cpar);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        this.AddBarcodeElement(StringResources.LoadString(-234175692), StringResources.LoadString(-234175618));
        // The check digit appears in the text only when it was also drawn and IsChecksumVisible()
        // is true; otherwise only the data is shown.
        if (this.IsTextVisible())
            if (this.GetAddChecksum() && this.IsChecksumVisible())
                this.SetHumanReadableText(this.GetData() + this.GetCheckDigit().ToString());
            else
                this.SetHumanReadableText(this.GetData());
    }

    /// <summary>
    /// Fills the digit patterns table.
    /// </summary>
    protected override void SetClassPatterns()
    {
        // A new dictionary replaces any earlier table, mapping each digit character to its
        // resource pattern.
        _Patterns = new Dictionary<char, string>();
        _Patterns.Add('0', StringResources.LoadString(-234175507));
        _Patterns.Add('1', StringResources.LoadString(-234175495));
        _Patterns.Add('2', StringResources.LoadString(-234175611));
        _Patterns.Add('3', StringResources.LoadString(-234175599));
        _Patterns.Add('4', StringResources.LoadString(-234175587));
        _Patterns.Add('5', StringResources.LoadString(-234175575));
        _Patterns.Add('6', StringResources.LoadString(-234175563));
        _Patterns.Add('7', StringResources.LoadString(-234175679));
        _Patterns.Add('8', StringResources.LoadString(-234175667));
        _Patterns.Add('9', StringResources.LoadString(-234175655));
    }
}
