using System;
using System.Collections.Generic;
using System.Windows;
using System.Globalization;
using Neodynamic.WP.Barcode;

/// <summary>
/// Bar code representation for EAN-8
/// </summary>
internal sealed class Ean8Barcode : UpcEanBarcode
{
    Dictionary<char, string> _leftCodes;
    Dictionary<char, string> _rightCodes;
    internal short fallbackLevel = 0;
    private string _supplemental = string.Empty;

    /// <summary>
    /// Initializes a new instance of the EAN8 class.
    /// </summary>
    public Ean8Barcode()
    {
        InitCodeTables();//prepare code tables
    }

    private static string _digitsPattern = StringResources.LoadString(-234164117);
    /// <summary>
    /// Splits off the supplemental data, validates the code and builds the bars.
    /// </summary>
    internal override void ParseAndValidate()
    {
        // An empty or missing code is rejected before the split, so codeExtraData[0] always exists
        // below.
        if (GetData() == null || GetData().Length == 0) throw new ArgumentException(StringResources.LoadString(-234166647));
        // Text after the first '|' is the supplemental data; anything after a second '|' is
        // dropped.
        string[] codeExtraData = GetData().Split('|');
        SetData(codeExtraData[0]);
        _supplemental = (codeExtraData.Length > 1 ? codeExtraData[1] : string.Empty);

        if (BarcodeBase.IsMatch(GetData(), _digitsPattern))
        {
            // Seven digits means the check digit is computed and appended later; eight means the
            // last digit must already match.
            if (GetData().Length < 7 || GetData().Length > 8)
                throw new ArgumentException(StringResources.LoadString(-234164102));

            // A 7-digit code turns check-digit output on, since RenderBars appends the computed
            // digit.
            if (GetData().Length == 7)
                this.SetAddChecksum(true);
            else if (!IsValidCheckDigit(GetData()))
                throw new ArgumentException(StringResources.LoadString(-234167815));
        }
        else
            throw new ArgumentException(StringResources.LoadString(-234167815));

        // BarcodeSettings raises fallbackLevel to 1 or 2 for the EAN-8 composite symbologies before
        // this runs; here it is only lowered to 0, for a missing or unencodable component after '|'.
        if (_supplemental.Length > 0)//validate supplemental
        {
            if (!BarcodeEncoder.IsEncodable(_supplemental))
                fallbackLevel = 0;//invalid supplemental for this type of barcode
        }
        else
            fallbackLevel = 0;

        // The base validation runs before the bars are built, and RenderBars relies on the code
        // holding 7 or 8 digits.
        base.ParseAndValidate();
        RenderBars();
    }

    /// <summary>
    /// Calculates if the check digit of the code is valid
    /// </summary>
    /// <param name="toBuilder">code to be built</param>
    /// <returns>true if valid; otherwise, false.</returns>
    public bool IsValidCheckDigit(string toBuilder)
    {
        // Only an 8-character code can be checked; any other length throws instead of returning
        // false.
        if (toBuilder.Length == 8)
        {
            // The digit is computed from the first seven characters and compared as a character,
            // using the invariant culture.
            char checkDigit = UpcEanBarcode.ComputeCheckDigit(toBuilder.Substring(0, 7)).ToString(System.Globalization.CultureInfo.InvariantCulture)[0];
            return checkDigit == toBuilder[7];
        }
        else
            throw new ArgumentException(StringResources.LoadString(-234160615));
    }

    /// <summary>
    /// Builds the bars of the code and of its supplemental.
    /// </summary>
    protected void RenderBars()
    {
        // One relative unit is a thirteenth of GetBarWidth(); it nudges the x position of
        // digits that act as add-on markers.
        double unit = this.GetBarWidth() / 13; //relative unit width
        double bx = GetBarShift(); //barcode x position

        // This makes the code exactly 8 characters, which the fixed 0 to 7 loop below relies on.
        if (GetData().Length == 7)
            SetData(GetData() + UpcEanBarcode.ComputeCheckDigit(GetData()).ToString(CultureInfo.InvariantCulture));

        // When IsGuardExtended() is true, the guard pattern is drawn with SetDrawingGuard(true) and
        // then reset, so only the guard bars get that setting.
        if (IsGuardExtended())
        {
            this.SetDrawingGuard(true);
            this.AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
            this.SetDrawingGuard(false);
        }
        else
        {
            this.AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }
        // The layout markers taken at the start guard, after digit 3, at the centre guard and at
        // the end let the caller place the text and add-on relative to the bars.
        this.GetLayout().SetMarkerX(this.GetCurrentX());
        string strToAppend = string.Empty;
        for (int i = 0; i < 8; i++)
        {
            // Digits 0 to 3 use the left-hand table and digits 4 to 7 the right-hand table. Marker
            // digits are shifted in opposite directions on the two halves.
            if (i <= 3)
            {
                if (UpcEanBarcode.IsSupplementLeftMarker(GetData()[i]))
                    SetBarShift(bx - unit);
                else if (UpcEanBarcode.IsSupplementRightMarker(GetData()[i]))
                    SetBarShift(bx + unit);

                // A character that is not in the table throws KeyNotFoundException, so only digits
                // can reach this point.
                strToAppend = _leftCodes[GetData()[i]];
                this.AddBarcodeElement(strToAppend, StringResources.LoadString(-234163817));
            }
            else
            {
                if (UpcEanBarcode.IsSupplementLeftMarker(GetData()[i]))
                    SetBarShift(bx + unit);
                else if (UpcEanBarcode.IsSupplementRightMarker(GetData()[i]))
                    SetBarShift(bx - unit);

                strToAppend = _rightCodes[GetData()[i]];
                this.AddBarcodeElement(strToAppend, StringResources.LoadString(-234163806));
            }

            // The x position is restored after each digit so that one digit's marker shift does
            // not build up over the following digits.
            SetBarShift(bx);//reset x position

            switch (i)
            {
                // The centre guard sits between the fourth and fifth digits, so the two halves are
                // 4 digits each.
                case 3:
                    this.GetLayout().SetMarkerEndX(this.GetCurrentX());
                    if (IsGuardExtended())
                    {
                        this.SetDrawingGuard(true);
                        this.AddBarcodeElement(StringResources.LoadString(-234163795), StringResources.LoadString(-234163783));
                        this.SetDrawingGuard(false);
                    }
                    else
                    {
                        this.AddBarcodeElement(StringResources.LoadString(-234163795), StringResources.LoadString(-234163783));
                    }
                    this.GetLayout().SetCenterX(this.GetCurrentX());
                    break;
            }
        }

        this.GetLayout().SetCenterEndX(this.GetCurrentX());
        if (IsGuardExtended())
        {
            this.SetDrawingGuard(true);
            this.AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
            this.SetDrawingGuard(false);
        }
        else
        {
            this.AddBarcodeElement(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }
        this.GetLayout().SetLastX(this.GetCurrentX());

        if (this.GetSupplement() != Supplement.None)
            this.RenderSupplement(this.GetSupplementData());

        // The check digit from GetCheckDigit() is added to the text only when both GetAddChecksum()
        // and IsChecksumVisible() are true; otherwise the code is shown as stored.
        if (this.IsTextVisible())
            if (this.GetAddChecksum() && this.IsChecksumVisible())
                this.SetHumanReadableText(GetCheckDigit() != null ? GetData() + GetCheckDigit().ToString() : GetData());
            else
                this.SetHumanReadableText(GetData());

        // Level 1 tries the primary encoder first and drops to level 2 if it throws. Level 2 uses
        // the fallback encoder, whose exceptions are passed on.
        if (fallbackLevel > 0)
        {
            BarcodeBase SupBar = null;
            if (fallbackLevel == 1)//try build with the primary encoder
            {
                try
                {
                    // The primary encoder is set up with a Variant of 3 and the same GetBarWidth
                    // and Y as the main symbol before it is validated.
                    SupBar = new PrimaryEncoder();
                    ((PrimaryEncoder)SupBar).Variant = 3;

                    SupBar.SetData(_supplemental);

                    SupBar.SetBarWidth(GetBarWidth());
                    SupBar.Y = Y;
                    SupBar.ParseAndValidate();
                }
                catch
                {
                    fallbackLevel = 2;//try building with the fallback encoder instead
                }
            }

            if (fallbackLevel == 2)//build with the fallback encoder
            {
                SupBar = new FallbackEncoder();
                ((FallbackEncoder)SupBar).Variant = 3;

                SupBar.SetData(_supplemental);
                SupBar.SetBarWidth(GetBarWidth());
                SupBar.Y = Y;
                SupBar.ParseAndValidate();
            }

            // The add-on is stacked above the main bars. The main bars are moved down and right,
            // and connector bars join the two parts.
            if (SupBar.GetLayout().GetBars().Count > 0)
            {
                BarLayout supLines = new BarLayout(); //holds the main bars

                supLines.GetBars().AddRange(GetLayout().GetBars()); //copy main lines
                GetLayout().GetBars().Clear(); //clear all lines

                BarSize mainTop = SupBar.GetLayout().GetBounds();

                // This x offset lines up the right edge of the main bars with the add-on's width,
                // allowing one unit of margin.
                double supX = mainTop.Width - this.GetLayout().GetLastX() - this.GetBarWidth(); //x offset of the main bars
                double supY = mainTop.Height; //y offset of the main bars

                GetLayout().GetBars().AddRange(SupBar.GetLayout().GetBars()); //copy supplemental lines in this group

                // Three bands of connector bars follow, each band 2 units high. The outer bar
                // steps one unit left in the middle band and back in the last, and supY moves down
                // by 2 units each time.
                GetLayout().GetBars().Add(new BarBounds(supX, supY, this.GetBarWidth(), 2 * this.GetBarWidth(), true)); //add union lines
                GetLayout().GetBars().Add(new BarBounds(mainTop.Width - GetBarWidth() * 2, supY, this.GetBarWidth(), 2 * this.GetBarWidth(), true)); //add union lines

                supY += GetBarWidth() * 2; //increment supSpaceYLine

                GetLayout().GetBars().Add(new BarBounds(supX - GetBarWidth(), supY, GetBarWidth(), 2 * GetBarWidth(), true)); //add union lines
                GetLayout().GetBars().Add(new BarBounds(mainTop.Width - GetBarWidth(), supY, GetBarWidth(), 2 * GetBarWidth(), true)); //add union lines

                supY += GetBarWidth() * 2; //increment supSpaceYLine

                GetLayout().GetBars().Add(new BarBounds(supX, supY, GetBarWidth(), 2 * GetBarWidth(), true)); //add union lines
                GetLayout().GetBars().Add(new BarBounds(mainTop.Width - GetBarWidth() * 2, supY, GetBarWidth(), 2 * GetBarWidth(), true)); //add union lines

                supY += GetBarWidth() * 2; //increment supSpaceYLine


                // BarBounds is read back into the list after editing, since modifying a copy taken
                // from the list would not change the stored bar.
                for (int i = 0; i < supLines.GetBars().Count; i++)//move main bars to their new position
                {
                    BarBounds r = supLines.GetBars()[i];
                    r.Left = r.Left + supX;
                    r.Top = r.Top + supY;
                    supLines.GetBars()[i] = r;
                }

                //add the moved main bars and shift the layout positions
                GetLayout().GetBars().AddRange(supLines.GetBars());

                // Every layout marker is moved by the same offset as the bars, so text placement
                // follows the main symbol.
                BarLayout thisGrBounds = GetLayout();
                thisGrBounds.SetCenterX(thisGrBounds.GetCenterX() + supX);
                thisGrBounds.SetMarkerEndX(thisGrBounds.GetMarkerEndX() + supX);
                thisGrBounds.SetMarkerX(thisGrBounds.GetMarkerX() + supX);
                thisGrBounds.SetLastX(thisGrBounds.GetLastX() + supX);
                thisGrBounds.SetCenterEndX(thisGrBounds.GetCenterEndX() + supX);
                thisGrBounds.SetEndX(thisGrBounds.GetEndX() + supX);
                thisGrBounds.SetOriginX(thisGrBounds.GetOriginX() + supX);
            }
        }
    }


    /// <summary>
    /// The left and right tables load identical resources, so here both halves use the same pattern
    /// for each digit.
    /// </summary>
    private void InitCodeTables()//prepare EAN-8 code tables
    {
        _leftCodes = new Dictionary<char, string>();
        _leftCodes.Add('0', StringResources.LoadString(-234163907));
        _leftCodes.Add('1', StringResources.LoadString(-234160440));
        _leftCodes.Add('2', StringResources.LoadString(-234160429));
        _leftCodes.Add('3', StringResources.LoadString(-234160418));
        _leftCodes.Add('4', StringResources.LoadString(-234160407));
        _leftCodes.Add('5', StringResources.LoadString(-234160396));
        _leftCodes.Add('6', StringResources.LoadString(-234160385));
        _leftCodes.Add('7', StringResources.LoadString(-234160502));
        _leftCodes.Add('8', StringResources.LoadString(-234160491));
        _leftCodes.Add('9', StringResources.LoadString(-234160480));

        _rightCodes = new Dictionary<char, string>();
        _rightCodes.Add('0', StringResources.LoadString(-234163907));
        _rightCodes.Add('1', StringResources.LoadString(-234160440));
        _rightCodes.Add('2', StringResources.LoadString(-234160429));
        _rightCodes.Add('3', StringResources.LoadString(-234160418));
        _rightCodes.Add('4', StringResources.LoadString(-234160407));
        _rightCodes.Add('5', StringResources.LoadString(-234160396));
        _rightCodes.Add('6', StringResources.LoadString(-234160385));
        _rightCodes.Add('7', StringResources.LoadString(-234160502));
        _rightCodes.Add('8', StringResources.LoadString(-234160491));
        _rightCodes.Add('9', StringResources.LoadString(-234160480));
    }
    /// <summary>
    /// Indicates whether this bar code has supplemental barcode.
    /// </summary>
    public override bool IsFallbackActive()
    {
        return fallbackLevel > 0;
    }
}
