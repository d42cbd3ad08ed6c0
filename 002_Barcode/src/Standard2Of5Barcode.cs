/*
 * Renders each digit from its own pattern, one character at a time, with a fixed separator element
 * after every pattern character, between a start element and a terminator. An optional check digit
 * is encoded the same way after the data. The human-readable text is set last.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

#region class Standard2Of5Barcode

internal sealed class Standard2Of5Barcode : Industrial2Of5Barcode
{
    public Standard2Of5Barcode()
    {            
        
    }

    protected override void RenderBarcode()
    {
        //Start of Bar code
        AddBarcodeElement(StringResources.LoadString(-234175544), StringResources.LoadString(-234163806));

        int i;
        string s;
        int j;

        // Each digit is coded on its own, so no pairing or prefix is needed and the data length
        // may be odd.
        for (i = 0; i < Data.Length; i++)
        {
            s = _Patterns[Data[i]];

            for (j = 0; j < s.Length; j++)
            {
                AddBarcodeElement(s[j].ToString(CultureInfo.InvariantCulture), StringResources.LoadString(-234166776));
                // Every pattern character, whatever its value, is followed by the same separator
                // element.
                AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
            }
        }

        char CD;
        string sChecksum;
        int chc;

        if (GetAddChecksum())
        {
            try
            {
                // The check digit is the first character of ComputeChecksum's text. It is drawn
                // from _Patterns like any data digit and then registered with AddCheckSumDigit for
                // the text.
                CD = ComputeChecksum().ToString(CultureInfo.InvariantCulture)[0];
                sChecksum = _Patterns[CD];

                for (chc = 0; chc < sChecksum.Length; chc++)
                {
                    AddBarcodeElement(sChecksum[chc].ToString(CultureInfo.InvariantCulture), StringResources.LoadString(-234166776));
                    AddBarcodeElement(StringResources.LoadString(-234175533), StringResources.LoadString(-234175525));
                }

                AddCheckSumDigit(CD);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //chk terminator
        AddBarcodeElement(StringResources.LoadString(-234175517), StringResources.LoadString(-234163827));

        // The text gets GetCheckDigit appended only when a checksum was added and is set to be
        // shown.
        if (IsTextVisible())
        {
            if (GetAddChecksum() && IsChecksumVisible())
            {
                SetHumanReadableText(Data + GetCheckDigit().ToString());
                return;
            }

            SetHumanReadableText(Data);
        }
    }

    /// <summary>
    /// Only '0'–'9' get entries, so any other character in Data makes the lookup in RenderBarcode
    /// throw KeyNotFoundException.
    /// </summary>
    protected override void SetClassPatterns()
    {
        //Patterns of all characters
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

#endregion
