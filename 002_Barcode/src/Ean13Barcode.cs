/*
 * Encodes a 12- or 13-digit EAN-13 number into bar elements, optionally followed by '|' and
 * supplement text. ParseData splits off the supplement and checks the digits: 12 digits are
 * accepted and get a check digit later, while 13 must carry a correct one. It then runs base
 * parsing and RenderEan13. RenderEan13 emits a start guard, the left digits in the L or G set
 * chosen by the first digit, a middle guard, the right digits in the R set and an end guard,
 * recording landmark X positions in the layout. When supplementKind is positive, a second encoder
 * draws the supplement text and the main symbol is moved below it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Neodynamic.WP.Barcode;

#region class Ean13Barcode

internal sealed class Ean13Barcode : UpcEanBarcode
{
    /// <summary>
    /// Ten parity strings indexed by the leading digit; RenderEan13 reads character i-2 for digit
    /// i, where 'B' selects leftEvenCodes and anything else leftOddCodes.
    /// </summary>
    private string[] firstDigitPatterns;
    private Dictionary<char, string> leftOddCodes;
    private Dictionary<char, string> leftEvenCodes;
    private Dictionary<char, string> rightCodes;
    /// <summary>
    /// 0 means no stacked supplement, 1 tries PrimaryEncoder and 2 uses FallbackEncoder. ParseData
    /// can only reset it to 0, and RenderEan13 can change 1 to 2.
    /// </summary>
    internal short supplementKind;
    /// <summary>
    /// Text after the first '|' in the input; empty when there is no '|'.
    /// </summary>
    private string supplementText = string.Empty;

    public Ean13Barcode()
    {            
        InitTables();
    }

    /// <summary>
    /// Loaded once per type and passed to BarcodeBase.IsMatch to check the main digits.
    /// </summary>
    private static string dataPattern = StringResources.LoadString(-234164117);

    internal override void ParseData()
    {
        // Null or empty data is rejected before any splitting.
        if (Data == null || Data.Length == 0)
        {
            throw new ArgumentException(StringResources.LoadString(-234166647));
        }

        //Check for the supplement if any
        string[] s;
        // Only s[0] and s[1] are used, so any pieces after a second '|' are ignored.
        s = Data.Split(new char[] {'|'});
        // Data is overwritten with the main part only, so later steps never see the '|' or the
        // supplement.
        Data = s[0];
        supplementText = (s.Length > 1) ? s[1] : string.Empty;

        if (BarcodeBase.IsMatch(Data, dataPattern))
        {
            //Check for valid EAN13 length (12 or 13)
            if (Data.Length < 12 || Data.Length > 13)
                throw new ArgumentException(StringResources.LoadString(-234164102));
            else if (Data.Length == 12)
            {
                //Calculate and add the check digit so we can have a full EAN13 code 
                SetAddChecksum(true);                    
            }
            else //13 (must be a correct EAN13 barcode)
            {                    
                // For 13 digits, the last one must equal the check digit computed from the first
                // 12, e.g. 400638133393 needs 1.
                if (!ValidateCheckDigit(Data))
                    throw new ArgumentException(StringResources.LoadString(-234167815));
            }
        }
        else
        {
            // Data that fails the pattern gets the same message as a wrong check digit.
            throw new ArgumentException(StringResources.LoadString(-234167815));
        }

        // supplementKind is cleared when the supplement is empty or BarcodeEncoder.IsEncodable
        // rejects it; otherwise its current value is kept.
        if (supplementText.Length > 0)
        {
            if (!BarcodeEncoder.IsEncodable(supplementText))
                supplementKind = 0;
        }
        else
            supplementKind = 0;
        
        // Base parsing runs on the stripped Data, and only afterwards does RenderEan13 build the
        // bars.
        base.ParseData();

        RenderEan13();
    }

    /// <summary>
    /// Recomputes the check digit from the first 12 characters and compares it with the 13th. Any
    /// other length throws instead of returning false, and a non-digit makes int.Parse throw.
    /// </summary>
    public bool ValidateCheckDigit(string val)
    {
        if (val.Length == 13)
        {
            // ComputeCheckDigit returns 0–9, so its text is a single character.
            char key = ComputeCheckDigit(val.Substring(0, 12)).ToString(CultureInfo.InvariantCulture)[0];

            // check parity
            return key == val[12];
        }
        else
            throw new ArgumentException(StringResources.LoadString(-234163764));
    }
    
    protected void RenderEan13()
    {                       
        // dDelta is one thirteenth of the bar width, e.g. width 1.3 gives 0.1. It is the amount a
        // digit's bar shift moves when a supplement marker test matches.
        double dDelta = GetBarWidth() / 13d;
        // The starting shift, restored after every digit so that any nudge affects only that
        // digit.
        double dShift = GetBarShift();

        if (Data.Length == 12)
        {
            // Appends the computed digit so that Data has 13 characters and indexes 0–12 below are
            // valid.
            Data = Data + ComputeCheckDigit(Data).ToString(CultureInfo.InvariantCulture);
        }

        //Add Start Guard
        if (IsGuardExtended())
        {
            // The drawing-guard flag is on only for the guard element and is cleared before the
            // digits are drawn.
            SetDrawingGuard(true);
            AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
            SetDrawingGuard(false);
        }
        else
        {
            AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }

        // MarkerX marks the start of the digit area, just after the start guard.
        GetLayout().SetMarkerX(GetCurrentX());

        //Parity pattern given by the 1st digit
        string parity = firstDigitPatterns[int.Parse(Data[0].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture)];

        // The first digit is never drawn as bars; it only selects the parity string, so Data[1] is
        // the first digit drawn and it always uses the L set.
        if (IsSupplementLeftMarker(Data[1]))
        {
            SetBarShift(dShift - dDelta);
        }
        else if (IsSupplementRightMarker(Data[1]))
        {
            SetBarShift(dShift + dDelta);
        }

        string pattern = leftOddCodes[Data[1]];
        AddBarcodeElement(pattern, StringResources.LoadString(-234163817));
        SetBarShift(dShift);

        // Indexes 2–6 finish the left half in L or G by parity[i-2]; indexes 7–11 use the R set;
        // index 12 is added after the loop.
        for (int i = 2; i < 12; i++)
        {
            if (i <= 6)
            {
                // For G digits and right-half digits, a left marker shifts by +dDelta and a right
                // marker by -dDelta; L digits use the opposite signs.
                if (parity[i - 2] == 'B')
                {
                    if (IsSupplementLeftMarker(Data[i]))
                    {
                        SetBarShift(dShift + dDelta);
                    }
                    else if (IsSupplementRightMarker(Data[i]))
                    {
                        SetBarShift(dShift - dDelta);
                    }

                    pattern = leftEvenCodes[Data[i]];
                }
                else
                {
                    if (IsSupplementLeftMarker(Data[i]))
                    {
                        SetBarShift(dShift - dDelta);
                    }
                    else if (IsSupplementRightMarker(Data[i]))
                    {
                        SetBarShift(dShift + dDelta);
                    }

                    pattern = leftOddCodes[Data[i]];
                }

                AddBarcodeElement(pattern, StringResources.LoadString(-234163817));
            }
            else
            {
                if (IsSupplementLeftMarker(Data[i]))
                {
                    SetBarShift(dShift + dDelta);
                }
                else if (IsSupplementRightMarker(Data[i]))
                {
                    SetBarShift(dShift - dDelta);
                }

                pattern = rightCodes[Data[i]];
                AddBarcodeElement(pattern, StringResources.LoadString(-234163806));
            }

            SetBarShift(dShift);

            // After index 6 the left half ends. MarkerEndX is recorded, the middle guard is drawn,
            // and CenterX is taken after it as the start of the right half.
            if (i == 6)
            {
                GetLayout().SetMarkerEndX(GetCurrentX());

                //Add middle guard
                if (IsGuardExtended())
                {
                    SetDrawingGuard(true);
                    AddBarcodeElement(StringResources.LoadString(-234163795), StringResources.LoadString(-234163783));
                    SetDrawingGuard(false);
                }
                else
                {
                    AddBarcodeElement(StringResources.LoadString(-234163795), StringResources.LoadString(-234163783));
                }

                GetLayout().SetCenterX(GetCurrentX());
            }
        }

        // The last character, the check digit, is coded from the R set after the loop.
        if (IsSupplementLeftMarker(Data[12]))
        {
            SetBarShift(dShift + dDelta);
        }
        else if (IsSupplementRightMarker(Data[12]))
        {
            SetBarShift(dShift - dDelta);
        }

        pattern = rightCodes[Data[12]];
        AddBarcodeElement(pattern, StringResources.LoadString(-234163806));
        SetBarShift(dShift);

        // CenterEndX marks the end of the right half, before the end guard.
        GetLayout().SetCenterEndX(GetCurrentX());

        //Add the End Guard
        if (IsGuardExtended())
        {
            SetDrawingGuard(true);
            AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
            SetDrawingGuard(false);
        }
        else
        {
            AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }

        // LastX is the right edge of the main symbol including the end guard; the supplement
        // offset below depends on it.
        GetLayout().SetLastX(GetCurrentX());

        // This in-line supplement comes from the base-class settings and is separate from the
        // supplementText/supplementKind path below.
        if (GetSupplement() != Supplement.None)
        {
            RenderSupplement(GetSupplementData());
        }

        if (IsTextVisible())
        {
            if (GetAddChecksum() && IsChecksumVisible())
            {
                // Data already holds 13 characters here, including any check digit appended above.
                SetHumanReadableText(GetCheckDigit() != null ? Data + GetCheckDigit().ToString() : Data);
            }
            else
            {
                SetHumanReadableText(Data);
            }
        }

        BarcodeBase encoder;
        BarLayout savedLayout;
        BarSize supplementSize;
        double offsetX, offsetY;
        BarBounds bar;
        int j;

        // Stacked supplement: another encoder renders supplementText, and this symbol's bars are
        // placed beneath its bars.
        if (supplementKind > 0)
        {
            encoder = null;

            // Any exception from setting up or parsing PrimaryEncoder switches to kind 2, so
            // FallbackEncoder is tried next.
            if (supplementKind == 1)
            {
                try
                {
                    encoder = new PrimaryEncoder();
                    ((PrimaryEncoder)encoder).Variant = 4;
                    encoder.Data = supplementText;
                    // The supplement encoder uses this symbol's bar width and Y so that the two
                    // parts line up.
                    encoder.SetBarWidth(GetBarWidth());
                    encoder.Y = Y;
                    encoder.ParseData();
                }
                catch
                {
                    supplementKind = 2;
                }
            }

            if (supplementKind == 2)
            {
                // This branch has no catch, so a FallbackEncoder failure leaves ParseData with an
                // exception.
                encoder = new FallbackEncoder();
                ((FallbackEncoder)encoder).Variant = 4;
                encoder.Data = supplementText;
                encoder.SetBarWidth(GetBarWidth());
                encoder.Y = Y;
                encoder.ParseData();
            }

            // If the supplement produced no bars, the main layout is left untouched.
            if (encoder.GetLayout().GetBars().Count > 0)
            {
                // The main bars are parked in savedLayout and the shared list is cleared, so the
                // supplement bars go in first.
                savedLayout = new BarLayout();
                savedLayout.GetBars().AddRange(GetLayout().GetBars());
                GetLayout().GetBars().Clear();

                supplementSize = encoder.GetLayout().GetBounds();
                // offsetX moves the main symbol sideways: supplement width minus LastX minus one
                // bar width. E.g. width 120, LastX 95, bar width 1 gives 24.
                offsetX = supplementSize.Width - GetLayout().GetLastX() - GetBarWidth();
                // offsetY starts at the supplement height and grows by two bar widths after each
                // row of connector bars.
                offsetY = supplementSize.Height;

                GetLayout().GetBars().AddRange(encoder.GetLayout().GetBars());
                // Three rows of two bars, each one bar width wide and two tall, are stacked under
                // the supplement. The middle row sits one bar width further out on both sides.
                GetLayout().GetBars().Add(new BarBounds(offsetX, offsetY, GetBarWidth(), 2d * GetBarWidth(), true));
                GetLayout().GetBars().Add(new BarBounds(supplementSize.Width - GetBarWidth() * 2d, offsetY, GetBarWidth(), 2d * GetBarWidth(), true));
                offsetY += GetBarWidth() * 2d;
                GetLayout().GetBars().Add(new BarBounds(offsetX - GetBarWidth(), offsetY, GetBarWidth(), 2d * GetBarWidth(), true));
                GetLayout().GetBars().Add(new BarBounds(supplementSize.Width - GetBarWidth(), offsetY, GetBarWidth(), 2d * GetBarWidth(), true));
                offsetY += GetBarWidth() * 2d;
                GetLayout().GetBars().Add(new BarBounds(offsetX, offsetY, GetBarWidth(), 2d * GetBarWidth(), true));
                GetLayout().GetBars().Add(new BarBounds(supplementSize.Width - GetBarWidth() * 2d, offsetY, GetBarWidth(), 2d * GetBarWidth(), true));
                // After three rows, offsetY is the supplement height plus six bar widths, e.g.
                // height 20 with bar width 1 gives 26.
                offsetY += GetBarWidth() * 2d;

                //Move the main symbol below the supplement
                for (j = 0; j < savedLayout.GetBars().Count; j++)
                {
                    // Each main bar is read, moved by offsetX and offsetY, and written back at the
                    // same index.
                    bar = savedLayout.GetBars()[j];
                    bar.Left = bar.Left + offsetX;
                    bar.Top = bar.Top + offsetY;
                    savedLayout.GetBars()[j] = bar;
                }

                // The main bars go after the supplement and connector bars in the list.
                GetLayout().GetBars().AddRange(savedLayout.GetBars());

                // Every landmark moves by offsetX so it stays aligned with the moved bars; the
                // layout stores no vertical landmarks.
                BarLayout layout = GetLayout();
                layout.SetCenterX(layout.GetCenterX() + offsetX);
                layout.SetMarkerEndX(layout.GetMarkerEndX() + offsetX);
                layout.SetMarkerX(layout.GetMarkerX() + offsetX);
                layout.SetLastX(layout.GetLastX() + offsetX);
                layout.SetCenterEndX(layout.GetCenterEndX() + offsetX);
                layout.SetEndX(layout.GetEndX() + offsetX);
                layout.SetOriginX(layout.GetOriginX() + offsetX);
            }
        }
    }

    /// <summary>
    /// Called from the constructor, so each instance builds its own tables before any rendering.
    /// </summary>
    private void InitTables()
    {
        firstDigitPatterns = new string[10];
        firstDigitPatterns[0] = StringResources.LoadString(-234163899);
        firstDigitPatterns[1] = StringResources.LoadString(-234163887);
        firstDigitPatterns[2] = StringResources.LoadString(-234163875);
        firstDigitPatterns[3] = StringResources.LoadString(-234163863);
        firstDigitPatterns[4] = StringResources.LoadString(-234163851);
        firstDigitPatterns[5] = StringResources.LoadString(-234163967);
        firstDigitPatterns[6] = StringResources.LoadString(-234163955);
        firstDigitPatterns[7] = StringResources.LoadString(-234163943);
        firstDigitPatterns[8] = StringResources.LoadString(-234163931);
        firstDigitPatterns[9] = StringResources.LoadString(-234163919);

        //L Set
        leftOddCodes = new Dictionary<char, string>();
        leftOddCodes.Add('0', StringResources.LoadString(-234163907));
        leftOddCodes.Add('1', StringResources.LoadString(-234160440));
        leftOddCodes.Add('2', StringResources.LoadString(-234160429));
        leftOddCodes.Add('3', StringResources.LoadString(-234160418));
        leftOddCodes.Add('4', StringResources.LoadString(-234160407));
        leftOddCodes.Add('5', StringResources.LoadString(-234160396));
        leftOddCodes.Add('6', StringResources.LoadString(-234160385));
        leftOddCodes.Add('7', StringResources.LoadString(-234160502));
        leftOddCodes.Add('8', StringResources.LoadString(-234160491));
        leftOddCodes.Add('9', StringResources.LoadString(-234160480));

        //G Set
        leftEvenCodes = new Dictionary<char, string>();
        leftEvenCodes.Add('0', StringResources.LoadString(-234160469));
        leftEvenCodes.Add('1', StringResources.LoadString(-234160458));
        leftEvenCodes.Add('2', StringResources.LoadString(-234160575));
        leftEvenCodes.Add('3', StringResources.LoadString(-234160564));
        leftEvenCodes.Add('4', StringResources.LoadString(-234160553));
        leftEvenCodes.Add('5', StringResources.LoadString(-234160542));
        leftEvenCodes.Add('6', StringResources.LoadString(-234160531));
        leftEvenCodes.Add('7', StringResources.LoadString(-234160520));
        leftEvenCodes.Add('8', StringResources.LoadString(-234160637));
        leftEvenCodes.Add('9', StringResources.LoadString(-234160626));

        //R Set
        rightCodes = new Dictionary<char, string>();
        // rightCodes loads the same ten resource keys as leftOddCodes, digit for digit.
        rightCodes.Add('0', StringResources.LoadString(-234163907));
        rightCodes.Add('1', StringResources.LoadString(-234160440));
        rightCodes.Add('2', StringResources.LoadString(-234160429));
        rightCodes.Add('3', StringResources.LoadString(-234160418));
        rightCodes.Add('4', StringResources.LoadString(-234160407));
        rightCodes.Add('5', StringResources.LoadString(-234160396));
        rightCodes.Add('6', StringResources.LoadString(-234160385));
        rightCodes.Add('7', StringResources.LoadString(-234160502));
        rightCodes.Add('8', StringResources.LoadString(-234160491));
        rightCodes.Add('9', StringResources.LoadString(-234160480));
    }

    public override bool HasSupplement
    {
        get
        {
            // Depends only on supplementKind, so it reports false whenever ParseData has reset it,
            // whatever GetSupplement returns.
            return supplementKind > 0;
        }
    }
}

#endregion
