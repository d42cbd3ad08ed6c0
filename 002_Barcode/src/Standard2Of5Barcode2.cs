using System;
using System.Collections.Generic;
using System.Windows;
using System.Globalization;

/// <summary>
/// Standard 2 of 5 bar code representation
/// </summary>
internal sealed class Standard2Of5Barcode2 : BarcodeBase2
{
    /// <summary>
    /// Initializes a new instance of the Standard2Of5Barcode2 class.
    /// </summary>
    public Standard2Of5Barcode2()
    {
    }

    /// <summary>
    /// Builds the bars of the code and its optional check digit.
    /// </summary>
    protected override void EncodeBars()
    {
        this.AddBarcodeElement(StringResources.LoadString(-234175692), StringResources.LoadString(-234175618));
        this.AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
        // Each digit is followed by the same gap pattern, placed between the start and stop
        // patterns.
        for (int i = 0; i < GetData().Length; i++)
        {
            this.AddBarcodeElement(wo[GetData()[i]], StringResources.LoadString(-234175618));
            this.AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
        }

        // The check digit is drawn and added to the text only when GetAddChecksum() is true.
        if (this.GetAddChecksum())
            try
            {
                char Cpar = this.wq().ToString(CultureInfo.InvariantCulture)[0];
                this.AddBarcodeElement(wo[Cpar], StringResources.LoadString(-234175618));
                this.AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
                this.AddCheckSumDigit(Cpar);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        this.AddBarcodeElement(StringResources.LoadString(-234175692), StringResources.LoadString(-234175618));
        if (this.IsTextVisible())
            if (this.GetAddChecksum() && this.IsChecksumVisible())
                this.SetHumanReadableText(this.GetData() + this.GetCheckDigit().ToString());
            else
                this.SetHumanReadableText(this.GetData());
    }

    /// <summary>
    /// Fills the digit patterns table.
    /// </summary>
    protected override void __n7e20c9694c4b76b68e7ccab4()
    {
        // The ten-entry table means any non-digit character in the code throws
        // KeyNotFoundException in EncodeBars.
        wo = new Dictionary<char, string>();
        wo.Add('0', StringResources.LoadString(-234175507));
        wo.Add('1', StringResources.LoadString(-234175495));
        wo.Add('2', StringResources.LoadString(-234175611));
        wo.Add('3', StringResources.LoadString(-234175599));
        wo.Add('4', StringResources.LoadString(-234175587));
        wo.Add('5', StringResources.LoadString(-234175575));
        wo.Add('6', StringResources.LoadString(-234175563));
        wo.Add('7', StringResources.LoadString(-234175679));
        wo.Add('8', StringResources.LoadString(-234175667));
        wo.Add('9', StringResources.LoadString(-234175655));
    }
}
