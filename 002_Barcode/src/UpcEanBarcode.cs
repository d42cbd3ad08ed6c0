/*
 * Shared base for digit symbols that can carry an add-on code. It holds supplement settings, the
 * even and odd digit tables and parity patterns, a mod-10 check digit routine, and
 * RenderSupplement. RenderSupplement advances X by barStep and records OriginX. It then draws a
 * start mark, the digits and delimiters with a temporarily reduced offset, records EndX and
 * restores the offset.
 */
using System.Collections.Generic;
using System.Globalization;
using Neodynamic.WP.Barcode;

#region class UpcEanBarcode

internal class UpcEanBarcode : BarcodeBase
{
    /// <summary>
    /// Digits2 takes RenderSupplement's two-digit path; every other value takes the five-digit
    /// path.
    /// </summary>
    private Supplement supplement;
    /// <summary>
    /// Subtracted from the offset while the supplement is drawn; values of 0 or less count as 0.
    /// </summary>
    private double supplementGap;
    /// <summary>
    /// Extra X distance skipped before the supplement starts; 0.15 by default.
    /// </summary>
    private double barStep;
    private string supplementData;

    /// <summary>
    /// These use the same resource keys as the G and L sets in Ean13Barcode.
    /// </summary>
    protected Dictionary<char, string> evenParityCodes;
    protected Dictionary<char, string> oddParityCodes;
    /// <summary>
    /// Indexed by the last digit of the five-digit weighted sum; positions 0–4 are read, and 'E'
    /// selects the even table.
    /// </summary>
    protected string[] parityPatterns;
    private bool showText;

    public UpcEanBarcode()
    {
        supplement = Supplement.None;
        supplementGap = 0.1;
        barStep = 0.15;
        supplementData = string.Empty;
        showText = false;
        InitPatterns();
    }

    #region Properties

    public Supplement GetSupplement()
    {
        return supplement;
    }

    public void SetSupplement(Supplement value)
    {
        supplement = value;
    }

    public double GetSupplementGap()
    {
        return supplementGap;
    }

    public void SetSupplementGap(double value)
    {
        supplementGap = value;
    }

    public double GetBarStep()
    {
        return barStep;
    }

    public void SetBarStep(double value)
    {
        barStep = value;
    }

    public string GetSupplementData()
    {
        return supplementData;
    }

    public void SetSupplementData(string value)
    {
        supplementData = value;
    }

    public bool GetShowText()
    {
        return showText;
    }

    public void SetShowText(bool value)
    {
        showText = value;
    }

    #endregion

    static internal bool IsSupplementLeftMarker(char val)
    {
        return false;
    }

    static internal bool IsSupplementRightMarker(char val)
    {
        return false;
    }


    /// <summary>
    /// Mod-10 check digit: weights 3 and 1 alternate from the rightmost digit. E.g. for
    /// "400638133393" the odd positions sum 3+3+3+8+6+0 = 23 and the even ones 9+3+1+3+0+4 = 20;
    /// 23*3+20 = 89, 89 % 10 = 9, so the digit is 10-9 = 1. An empty string yields 0, and
    /// non-digits throw.
    /// </summary>
    public static int ComputeCheckDigit(string value)
    {
        int evens = 0, odds = 0;
        bool isOdd = true;

        for (int i = value.Length - 1; i >= 0; --i)
        {
            //From right to left
            if (isOdd)
            {
                odds += int.Parse(value[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            else
            {
                evens += int.Parse(value[i].ToString(CultureInfo.InvariantCulture),CultureInfo.InvariantCulture);
            }

            isOdd = !isOdd;
        }

        int csum = (odds * 3) + evens;
        int cdigit = csum % 10;
        // A sum already divisible by 10 gives 0, not 10.
        if (cdigit!=0)
            cdigit = 10 - cdigit;

        return cdigit;
    }


    /// <summary>
    /// Appends a 2- or 5-digit add-on after the current bars, sharing this instance's bar shift,
    /// offset and layout.
    /// </summary>
    public void RenderSupplement(string supplementValue)
    {
        // Null or empty input draws nothing and leaves X and the layout unchanged.
        if (supplementValue == null || supplementValue.Length == 0 || supplementValue == string.Empty)
            return;

        //dimensions for Supplement
        double dDelta = GetBarWidth() / 13d;
        double dShift = GetBarShift();
        // Skips barStep, then records the start of the supplement as OriginX.
        SetCurrentX(GetCurrentX() + barStep);
        double dStartX = GetCurrentX();
        GetLayout().SetOriginX(dStartX);
        // The offset is saved here and restored at the end, so the change below affects only
        // supplement elements.
        double dOffsetX = GetOffsetX();
        double dMarginDelta = GetSupplementGap() > 0d ? GetSupplementGap() : 0d;

        // With extended guards the gap is taken off the current offset; otherwise the offset is
        // reset to the quiet zone minus the gap.
        if (IsGuardExtended())
            SetOffsetX(GetOffsetX() - dMarginDelta);
        else
            SetOffsetX(GetQuietZone() - dMarginDelta);

        //Supplement Handling
        string sSupplemt = string.Empty;
        if (supplement == Supplement.Digits2)
        {
            //2 digit Supplement
            int Checkvalue;

            try
            {
                // Text that does not parse as a number counts as 0, but the table lookups below
                // still need digit characters.
                Checkvalue = int.Parse(supplementValue, CultureInfo.InvariantCulture);
            }
            catch
            {
                Checkvalue = 0;
            }

            // The parity pair is chosen by value mod 4, e.g. 38 % 4 = 2 selects the third
            // resource. Its first and second characters set each digit's table, where 'E' means
            // even.
            string sMod = StringResources.LoadString(-234160340);
            if ((Checkvalue % 4) == 1) sMod = StringResources.LoadString(-234160331);
            if ((Checkvalue % 4) == 2) sMod = StringResources.LoadString(-234160322);
            if ((Checkvalue % 4) == 3) sMod = StringResources.LoadString(-234160953);

            //Start Mark
            AddBarcodeElement(StringResources.LoadString(-234160944), StringResources.LoadString(-234163827), GetOffsetX(), dMarginDelta);

            if (sMod[0] == 'E')
            {
                if (IsSupplementLeftMarker(supplementValue[0]))
                {
                    SetBarShift(dShift + dDelta);
                }
                else if (IsSupplementRightMarker(supplementValue[0]))
                {
                    SetBarShift(dShift - dDelta);
                }

                sSupplemt = evenParityCodes[supplementValue[0]];
            }
            else
            {
                if (IsSupplementLeftMarker(supplementValue[0]))
                {
                    SetBarShift(dShift - dDelta);
                }
                else if (IsSupplementRightMarker(supplementValue[0]))
                {
                    SetBarShift(dShift + dDelta);
                }

                sSupplemt = oddParityCodes[supplementValue[0]];
            }

            AddBarcodeElement(sSupplemt, StringResources.LoadString(-234163817), GetOffsetX(), dMarginDelta);
            SetBarShift(dShift);
            //Only single delimiter
            AddBarcodeElement(StringResources.LoadString(-234160177), StringResources.LoadString(-234160934), GetOffsetX(), dMarginDelta);

            // The second digit comes after exactly one delimiter element.
            if (sMod[1] == 'E')
            {
                if (IsSupplementLeftMarker(supplementValue[1]))
                {
                    SetBarShift(dShift + dDelta);
                }
                else if (IsSupplementRightMarker(supplementValue[1]))
                {
                    SetBarShift(dShift - dDelta);
                }

                sSupplemt = evenParityCodes[supplementValue[1]];
            }
            else
            {
                if (IsSupplementLeftMarker(supplementValue[1]))
                {
                    SetBarShift(dShift - dDelta);
                }
                else if (IsSupplementRightMarker(supplementValue[1]))
                {
                    SetBarShift(dShift + dDelta);
                }

                sSupplemt = oddParityCodes[supplementValue[1]];
            }

            AddBarcodeElement(sSupplemt, StringResources.LoadString(-234163817), GetOffsetX(), dMarginDelta);
            SetBarShift(dShift); // Restore
        }
        else
        {
            //5 digit Supplement
            bool bOdd = true;
            // Weights are 3 for odd positions from the right and 9 for even ones, and only the
            // sum's last digit is used. E.g. "12345": odd 5+3+1 = 9, even 4+2 = 6, 9*3 + 6*9 = 81,
            // which picks parityPatterns[1].
            int _checksum_EVEN = 0, _checksum_ODD = 0;

            //Checksum sum
            for (int i = supplementValue.Length - 1; i >= 0; i--)
            {
                if (bOdd)
                {
                    _checksum_ODD += int.Parse(supplementValue[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    _checksum_EVEN += int.Parse(supplementValue[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }

                bOdd = !bOdd;
            }

            int csum = (_checksum_ODD * 3) + (_checksum_EVEN * 9);

            // For a non-negative sum, the last character of its decimal text equals csum % 10.
            string cs = csum.ToString(CultureInfo.InvariantCulture);
            //Get R-Pattern
            string R_Pattern = parityPatterns[int.Parse(cs.Substring(cs.Length - 1, 1), CultureInfo.InvariantCulture)];

            // Start Mark
            AddBarcodeElement(StringResources.LoadString(-234160944), StringResources.LoadString(-234163827), GetOffsetX(), dMarginDelta);

            // Indexes 0–4 are drawn with a delimiter after each of the first four, while the sum
            // above covers every character; fewer than five characters throws
            // IndexOutOfRangeException.
            for (int ci = 0; ci < 5; ci++)
            {
                if (R_Pattern[ci] == 'E')
                {
                    if (IsSupplementLeftMarker(supplementValue[ci]))
                    {
                        SetBarShift(dShift + dDelta);
                    }
                    else if (IsSupplementRightMarker(supplementValue[ci]))
                    {
                        SetBarShift(dShift - dDelta);
                    }

                    sSupplemt = evenParityCodes[supplementValue[ci]];
                }
                else
                {
                    if (IsSupplementLeftMarker(supplementValue[ci]))
                    {
                        SetBarShift(dShift - dDelta);
                    }
                    else if (IsSupplementRightMarker(supplementValue[ci]))
                    {
                        SetBarShift(dShift + dDelta);
                    }

                    sSupplemt = oddParityCodes[supplementValue[ci]];
                }

                AddBarcodeElement(sSupplemt, StringResources.LoadString(-234163817), GetOffsetX(), dMarginDelta);
                SetBarShift(dShift);

                //add Delimeter if not last character
                if (ci < 4) 
                    AddBarcodeElement(StringResources.LoadString(-234160177), StringResources.LoadString(-234160934), GetOffsetX(), dMarginDelta);
            }

        }

        // Restore
        GetLayout().SetEndX(GetCurrentX());
        // EndX was recorded just before, at the end of the supplement; restoring the saved offset
        // keeps later elements unaffected.
        SetOffsetX(dOffsetX);
    }

    /// <summary>
    /// Called from the constructor, so the tables exist before RenderSupplement can run.
    /// </summary>
    private void InitPatterns()
    {
        //Even parity set
        evenParityCodes = new Dictionary<char, string>();
        evenParityCodes.Add('0', StringResources.LoadString(-234160469));
        evenParityCodes.Add('1', StringResources.LoadString(-234160458));
        evenParityCodes.Add('2', StringResources.LoadString(-234160575));
        evenParityCodes.Add('3', StringResources.LoadString(-234160564));
        evenParityCodes.Add('4', StringResources.LoadString(-234160553));
        evenParityCodes.Add('5', StringResources.LoadString(-234160542));
        evenParityCodes.Add('6', StringResources.LoadString(-234160531));
        evenParityCodes.Add('7', StringResources.LoadString(-234160520));
        evenParityCodes.Add('8', StringResources.LoadString(-234160637));
        evenParityCodes.Add('9', StringResources.LoadString(-234160626));

        //Odd parity set
        oddParityCodes = new Dictionary<char, string>();
        oddParityCodes.Add('0', StringResources.LoadString(-234163907));
        oddParityCodes.Add('1', StringResources.LoadString(-234160440));
        oddParityCodes.Add('2', StringResources.LoadString(-234160429));
        oddParityCodes.Add('3', StringResources.LoadString(-234160418));
        oddParityCodes.Add('4', StringResources.LoadString(-234160407));
        oddParityCodes.Add('5', StringResources.LoadString(-234160396));
        oddParityCodes.Add('6', StringResources.LoadString(-234160385));
        oddParityCodes.Add('7', StringResources.LoadString(-234160502));
        oddParityCodes.Add('8', StringResources.LoadString(-234160491));
        oddParityCodes.Add('9', StringResources.LoadString(-234160480));

        //Parity patterns
        parityPatterns = new string[10];
        parityPatterns[0] = StringResources.LoadString(-234160925);
        parityPatterns[1] = StringResources.LoadString(-234160913);
        parityPatterns[2] = StringResources.LoadString(-234160901);
        parityPatterns[3] = StringResources.LoadString(-234161017);
        parityPatterns[4] = StringResources.LoadString(-234161005);
        parityPatterns[5] = StringResources.LoadString(-234160993);
        parityPatterns[6] = StringResources.LoadString(-234160981);
        parityPatterns[7] = StringResources.LoadString(-234160969);
        parityPatterns[8] = StringResources.LoadString(-234161085);
        parityPatterns[9] = StringResources.LoadString(-234161073);
    }
}    
#endregion
