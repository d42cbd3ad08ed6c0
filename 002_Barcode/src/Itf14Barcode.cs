/*
 * Draws an ITF-14 symbol. SetData stores only data that matches a pattern loaded from the
 * resources. RenderInterleaved adds a check character and emits a start element. It then walks the
 * code two characters at a time, interleaving the five pattern symbols of each pair, and closes
 * with a stop element. When text is visible, it also writes the text in grouped form.
 */
using System;
using System.Windows;
using System.Text.RegularExpressions;
using System.Globalization;

/// <summary>
/// ITF-14: Interleaved 2 of 5 bar code with grouped human readable text
/// </summary>
internal sealed class Itf14Barcode : Interleaved2Of5Barcode
{
    public Itf14Barcode()
        : base()
    {
    }

    /// <summary>
    /// Adds nothing to the base; the stored data comes back unchanged.
    /// </summary>
    public override string GetData()
    {
        return base.GetData();
    }

    public override void SetData(string xCode)
    {
        // Data that fails the resource pattern throws before base.SetData runs, so the previously
        // stored data is kept.
        if (System.Text.RegularExpressions.Regex.IsMatch(xCode, StringResources.LoadString(-234175734)))
            base.SetData(xCode);
        else
            throw new Exception(StringResources.LoadString(-234175719));

    }

    /// <summary>
    /// Builds the interleaved bars of the code and its check digit.
    /// </summary>
    protected override void RenderInterleaved()
    {
        string Cod;
        char Cpar;
        try
        {
            // ComputeChecksum() supplies the check digit, and only its first character is used.
            Cpar = ComputeChecksum().ToString(CultureInfo.InvariantCulture)[0];
            // The loop below reads Cod in pairs, so it needs an even length; for example, 13 data
            // digits plus the check character give 14 characters, or seven pairs.
            Cod = GetData() + Cpar;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        this.AddBarcodeElement(StringResources.LoadString(-234175544), StringResources.LoadString(-234163806));
        string cod1, cod2;
        for (int i = 0; i < Cod.Length; i += 2)
        {
            cod1 = _Patterns[Cod[i]];
            cod2 = _Patterns[Cod[i + 1]];
            // The j-th symbol of the first character's pattern and the j-th symbol of the second's
            // are added alternately under two different resource keys, so each pair shares one
            // five-step run.
            for (int j = 0; j < 5; j++)
            {
                this.AddBarcodeElement(cod1[j].ToString(CultureInfo.InvariantCulture), StringResources.LoadString(-234166776));
                this.AddBarcodeElement(cod2[j].ToString(CultureInfo.InvariantCulture), StringResources.LoadString(-234175525));
            }
        }
        this.AddBarcodeElement(StringResources.LoadString(-234175517), StringResources.LoadString(-234163827));
        // The groups are Cod[0], then 2, 5 and 5 characters, then the rest, so a 14-character Cod
        // splits 1-2-5-5-1. A Cod shorter than 13 characters makes Substring throw.
        if (this.IsTextVisible())
            this.SetHumanReadableText(Cod[0] + StringResources.LoadString(-234165505) + Cod.Substring(1, 2) + StringResources.LoadString(-234165505) + Cod.Substring(3, 5) + StringResources.LoadString(-234165505) + Cod.Substring(8, 5) + StringResources.LoadString(-234165505) + Cod.Substring(13));
    }
}
