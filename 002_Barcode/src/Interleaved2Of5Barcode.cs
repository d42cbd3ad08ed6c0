/*
 * Renders digits in interleaved pairs. After a start element, each pair contributes five
 * alternating elements: the first digit's pattern characters in one role and the second digit's in
 * the other. A terminator element follows the pairs. When the digit count, with any checksum
 * digit, would be odd, the prefix resource is prepended to Data first.
 */
using System;
using System.Globalization;

#region class Interleaved2Of5Barcode

internal class Interleaved2Of5Barcode : Industrial2Of5Barcode
{

    public Interleaved2Of5Barcode() { }
    
    protected override void RenderBarcode()
    {
        int i;
        int j;

        // The prefix is added for even data with a checksum or odd data without one, the two cases
        // where the encoded count would otherwise be odd.
        if (Data.Length % 2 == 0)
        {                 
            if (GetAddChecksum())
            {
                Data = StringResources.LoadString(-234165748) + Data;
            }
        }
        else
        {
            if (!GetAddChecksum())
            {
                Data = StringResources.LoadString(-234165748) + Data;
            }
        }

        string sEAN;
        char CD;

        if (GetAddChecksum())
        {
            try
            {
                //Get the actual CheckSum character
                CD = ComputeChecksum().ToString(CultureInfo.InvariantCulture)[0];

                // sEAN holds the characters actually encoded; Data itself does not get the check
                // digit.
                sEAN = Data + CD;
                AddCheckSumDigit(CD);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        else
        {
            sEAN = Data;
        }


        AddBarcodeElement(StringResources.LoadString(-234175544), StringResources.LoadString(-234163806));


        // Steps two characters at a time and reads sEAN[i + 1], so the length must be even here.
        for (i = 0; i < sEAN.Length; i+=2)
        {
            string s1 = _Patterns[sEAN[i]]; //first character
            string s2 = _Patterns[sEAN[i + 1]]; //second character (next one)

            // Exactly five characters are read from each pattern, and the two digits' elements
            // alternate.
            for (j = 0; j < 5; j++)
            {
                AddBarcodeElement(s1[j].ToString(CultureInfo.InvariantCulture), StringResources.LoadString(-234166776));
                AddBarcodeElement(s2[j].ToString(CultureInfo.InvariantCulture), StringResources.LoadString(-234175525));
            }
        }

        //chk terminator
        AddBarcodeElement(StringResources.LoadString(-234175517), StringResources.LoadString(-234163827));

        if (IsTextVisible())
        {
            if (GetAddChecksum() && IsChecksumVisible())
            {
                // The text includes any prepended prefix, because Data was changed above.
                SetHumanReadableText(Data + GetCheckDigit().ToString());
                return;
            }

            SetHumanReadableText(Data);
        }
    }
}

#endregion
