/*
 * Validates a UPC-A code, with optional add-on text after a '|', and builds its bar layout.
 * Initialize splits the input and accepts 6, 11 or 12 characters matching REGEX_EAN, where 12
 * needs a matching check digit. It clears addOnMode when the add-on is empty or not encodable,
 * runs the base setup and then _BuildEncodation. That method completes the code to 12 digits and
 * appends guards and digit patterns through _AppendToBarCode, recording marker positions from
 * CurrentX. When addOnMode is set, it merges a separately encoded add-on barcode into the same
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Neodynamic.WP.Barcode;

internal sealed class UpcABarcode : UpcEanBarcode
{
    /// <summary>
    /// Digit-to-pattern tables for the two halves, filled by the constructor. Both load the same
    /// resource keys, so the halves differ only in the second argument each passes to
    /// _AppendToBarCode.
    /// </summary>
    private Dictionary<char, string> LPatterns = null;
    private Dictionary<char, string> RPatterns = null;

    /// <summary>
    /// 0 means no add-on, 1 tries PrimaryEncoder and drops to 2 if it throws, and 2 uses
    /// FallbackEncoder. Initialize never raises this value; it only clears it to 0.
    /// </summary>
    internal short addOnMode = 0;
    /// <summary>
    /// Text after the first '|' of the input; anything after a second '|' is dropped.
    /// </summary>
    private string _AddOn = string.Empty;

    public UpcABarcode()
    {
        _InitializeCodes();
    }

    private static string REGEX_EAN = StringResources.LoadString(-234164117);

    internal override void Initialize()
    {
        if (this.CodeToRender == null || this.CodeToRender.Length == 0)
        {
            throw new ArgumentException(StringResources.LoadString(-234166647));
        }

        string[] strsVal = this.CodeToRender.Split(new char[] { '|' });
        base.CodeToRender = strsVal[0];
        _AddOn = (strsVal.Length > 1) ? strsVal[1] : string.Empty;

        if (BarcodeBase.IsMatch(base.CodeToRender, REGEX_EAN))
        {
            // Six characters are taken as a UPC-E code and expanded during the build; any other
            // length must be 11 or 12.
            if (base.CodeToRender.Length != 6)
            {
                if (base.CodeToRender.Length < 11 || base.CodeToRender.Length > 12)
                {
                    //UPCA valid length is 6, 11(generating chkdigit) or 12
                    throw new ArgumentException(StringResources.LoadString(-234164102));
                }
            }

            // A 12-character code must carry a matching check digit, while a 6-digit code skips
            // this check.
            if (base.CodeToRender.Length == 11)
            {
                // An 11-digit code has no check digit yet, so one is generated and added.
                this.SetAddChecksum(true);
            }
            else if (base.CodeToRender.Length != 6 && !HasValidCheckDigit(base.CodeToRender))
            {
                //Check digit passed is not valid
                throw new ArgumentException(StringResources.LoadString(-234167815));
            }
        }
        else
        {
            throw new ArgumentException(StringResources.LoadString(-234167815));
        }

        //validate Add-on
        if (_AddOn.Length > 0)
        {
            // An add-on that BarcodeEncoder rejects is dropped silently and the main code still
            // renders.
            if (!BarcodeEncoder.IsEncodable(_AddOn))
            {
                addOnMode = 0;
            }
        }
        else
        {
            addOnMode = 0;
        }


        // Validation finishes first, so an invalid code throws before any bar is appended.
        base.Initialize();

        //build Code to render
        _BuildEncodation();
    }

    /// <summary>
    /// Throws unless given exactly 12 characters, then compares the digit computed over the first
    /// 11 with the 12th. For example, for "036000291452" ComputeCheckDigit("03600029145") must
    /// yield '2'.
    /// </summary>
    public bool HasValidCheckDigit(string UpcOrEanCode)
    {
        if (UpcOrEanCode.Length == 12)
        {
            char expectedChkDigit = UpcEanBarcode.ComputeCheckDigit(UpcOrEanCode.Substring(0, 11)).ToString(CultureInfo.InvariantCulture)[0];
            return expectedChkDigit == UpcOrEanCode[11];
        }
        else
        {
            throw new ArgumentException(StringResources.LoadString(-234171083));
        }
    }

    /// <summary>
    /// Appends the start guard, six left digits, the middle guard, six right digits and the end
    /// guard, in that order, recording layout markers as CurrentX advances.
    /// </summary>
    protected void _BuildEncodation()
    {

        // The sideways nudge for marker digits is a thirteenth of the module width, so X = 0.26
        // gives 0.02.
        double dblChar = this.X / 13;
        double xpos = this.BarOffset;

        if (CodeToRender.Length == 11)
        {
            // From here on an 11-digit code is 12 long, with its computed check digit appended.
            CodeToRender += UpcEanBarcode.ComputeCheckDigit(CodeToRender).ToString(CultureInfo.InvariantCulture);
        }
        else if (CodeToRender.Length == 6)
        {
            // A 6-digit code is replaced by UpcEBarcode's expansion, which always starts with that
            // method's fixed resource prefix.
            CodeToRender = UpcEBarcode.ExpandToUpcA(CodeToRender);
        }

        //APPEND Start Guard pattern
        if (ExtendGuardBars)
        {
            // In extended mode, guard mode stays on through the start guard and digit 0 and is
            // switched off only after that digit.
            GuardBarMode = true;
            this._AppendToBarCode(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }
        else
        {
            this._AppendToBarCode(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }

        string patt = string.Empty;

        for (int i = 0; i < 12; i++)
        {
            // Indexes 0 to 5 form the left half and 6 to 11 the right half. A digit flagged by
            // IsSupplementLeftMarker moves by -dblChar on the left and +dblChar on the right;
            // IsSupplementRightMarker does the reverse.
            if (i <= 5)
            {
                //left part
                if (UpcEanBarcode.IsSupplementLeftMarker(CodeToRender[i]))
                {
                    this.BarOffset = xpos - dblChar;
                }
                else if (UpcEanBarcode.IsSupplementRightMarker(CodeToRender[i]))
                {
                    this.BarOffset = xpos + dblChar;
                }

                patt = LPatterns[CodeToRender[i]];
                this._AppendToBarCode(patt, StringResources.LoadString(-234163817));

                if (i == 0 && ExtendGuardBars)
                {
                    GuardBarMode = false;
                    AppLayout.SetMarkerX(CurrentX);
                }
            }
            else
            {
                //right part
                if (UpcEanBarcode.IsSupplementLeftMarker(CodeToRender[i]))
                {
                    this.BarOffset = xpos + dblChar;
                }
                else if (UpcEanBarcode.IsSupplementRightMarker(CodeToRender[i]))
                {
                    this.BarOffset = xpos - dblChar;
                }

                patt = RPatterns[CodeToRender[i]];

                if (i == 11 && ExtendGuardBars)
                {
                    // CenterEndX is recorded before the last digit, and guard mode is turned back
                    // on so that digit 11 and the end guard are drawn together in guard mode.
                    AppLayout.SetCenterEndX(CurrentX);
                    GuardBarMode = true;
                }

                this._AppendToBarCode(patt, StringResources.LoadString(-234163806));
            }

            // Restoring the offset after every digit keeps a nudge from carrying over to the next
            // digit.
            this.BarOffset = xpos;

            //middle guard pattern
            if (i == 5)
            {
                if (ExtendGuardBars)
                {
                    // MarkerEndX and CenterX bracket the middle guard, and the middle guard alone
                    // is drawn in guard mode.
                    AppLayout.SetMarkerEndX(CurrentX);
                    GuardBarMode = true;
                    this._AppendToBarCode(StringResources.LoadString(-234163795), StringResources.LoadString(-234163783));
                    GuardBarMode = false;
                    AppLayout.SetCenterX(CurrentX);
                }
                else
                {
                    this._AppendToBarCode(StringResources.LoadString(-234163795), StringResources.LoadString(-234163783));
                }
            }
        }

        //APPEND End Guard pattern
        if (ExtendGuardBars)
        {
            this._AppendToBarCode(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
            GuardBarMode = false;
        }
        else
        {
            this._AppendToBarCode(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }

        // LastX is the edge after the end guard; the add-on placement below anchors on it.
        AppLayout.SetLastX(CurrentX);

        if (GetSupplement() != Supplement.None)
        {
            RenderSupplement(GetSupplementData());
        }

        if (UseCodeAsText)
        {
            if (this.GetAddChecksum() && ShowCheckCharacter)
            {
                SetHumanText(CheckCharacter != null ? CodeToRender + CheckCharacter.ToString() : CodeToRender);
            }
            else
            {
                SetHumanText(CodeToRender);
            }
        }

        //add-on, substring '|'
        if (addOnMode > 0)
        {
            BarcodeBase addonBarcode = null;

            if (addOnMode == 1)
            {
                // Any exception from the first encoder switches to the fallback. An exception from
                // the fallback is not caught and propagates out of Initialize.
                try
                {
                    addonBarcode = new PrimaryEncoder();
                    ((PrimaryEncoder)addonBarcode).Variant = 4;
                    addonBarcode.CodeToRender = _AddOn;
                    addonBarcode.X = this.X;
                    addonBarcode.Y = this.Y;
                    addonBarcode.Initialize();
                }
                catch
                {
                    addOnMode = 2;
                }
            }

            if (addOnMode == 2)
            {
                addonBarcode = new FallbackEncoder();
                ((FallbackEncoder)addonBarcode).Variant = 4;
                addonBarcode.CodeToRender = _AddOn;
                addonBarcode.X = this.X;
                addonBarcode.Y = this.Y;
                addonBarcode.Initialize();
            }

            if (addonBarcode.AppLayout.GetBars().Count > 0)
            {
                BarLayout codeLayout = new BarLayout();
                codeLayout.GetBars().AddRange(AppLayout.GetBars());
                AppLayout.GetBars().Clear();

                BarSize addonSize = addonBarcode.AppLayout.GetBounds();
                // The add-on keeps its coordinates and the main bars are offset so that their end
                // lands at add-on width minus X. Example: X = 1, an add-on 120 wide and 20 high,
                // and LastX 95 give shiftX = 120 - 95 - 1 = 24, so the main code ends at 119.
                double shiftX = addonSize.Width - AppLayout.GetLastX() - this.X;
                double shiftY = addonSize.Height;

                AppLayout.GetBars().AddRange(addonBarcode.AppLayout.GetBars());

                // Three rows of two X-wide, 2X-high connector bars are added. The left column goes
                // shiftX, shiftX - X, shiftX and the right column goes add-on width - 2X, - X, -
                // 2X. Afterwards shiftY has grown by 6X, so in the example the main bars start at
                // 26.
                AppLayout.GetBars().Add(new BarBounds(shiftX, shiftY, this.X, 2 * this.X, true));
                AppLayout.GetBars().Add(new BarBounds(addonSize.Width - this.X * 2, shiftY, this.X, 2 * this.X, true));
                shiftY += this.X * 2;
                AppLayout.GetBars().Add(new BarBounds(shiftX - this.X, shiftY, this.X, 2 * this.X, true));
                AppLayout.GetBars().Add(new BarBounds(addonSize.Width - this.X, shiftY, this.X, 2 * this.X, true));
                shiftY += this.X * 2;
                AppLayout.GetBars().Add(new BarBounds(shiftX, shiftY, this.X, 2 * this.X, true));
                AppLayout.GetBars().Add(new BarBounds(addonSize.Width - this.X * 2, shiftY, this.X, 2 * this.X, true));
                shiftY += this.X * 2;

                BarBounds bc;

                for (int k = 0; k < codeLayout.GetBars().Count; k++)
                {
                    // BarBounds is a struct, so the edited copy must be stored back at index k.
                    bc = codeLayout.GetBars()[k];

                    bc.Left = bc.Left + shiftX;
                    bc.Top = bc.Top + shiftY;

                    codeLayout.GetBars()[k] = bc;
                }

                AppLayout.GetBars().AddRange(codeLayout.GetBars());

                // Every recorded horizontal marker moves by shiftX so it stays aligned with the
                // moved bars; none is shifted by shiftY.
                AppLayout.SetCenterX(AppLayout.GetCenterX() + shiftX);
                AppLayout.SetMarkerEndX(AppLayout.GetMarkerEndX() + shiftX);
                AppLayout.SetMarkerX(AppLayout.GetMarkerX() + shiftX);
                AppLayout.SetLastX(AppLayout.GetLastX() + shiftX);
                AppLayout.SetCenterEndX(AppLayout.GetCenterEndX() + shiftX);
                AppLayout.SetEndX(AppLayout.GetEndX() + shiftX);
                AppLayout.SetOriginX(AppLayout.GetOriginX() + shiftX);
            }
        }
    }

    /// <summary>
    /// Keys are only '0' to '9', so any other character makes the lookup in _BuildEncodation throw
    /// KeyNotFoundException.
    /// </summary>
    private void _InitializeCodes()
    {
        LPatterns = new Dictionary<char, string>();
        LPatterns.Add('0', StringResources.LoadString(-234163907));
        LPatterns.Add('1', StringResources.LoadString(-234160440));
        LPatterns.Add('2', StringResources.LoadString(-234160429));
        LPatterns.Add('3', StringResources.LoadString(-234160418));
        LPatterns.Add('4', StringResources.LoadString(-234160407));
        LPatterns.Add('5', StringResources.LoadString(-234160396));
        LPatterns.Add('6', StringResources.LoadString(-234160385));
        LPatterns.Add('7', StringResources.LoadString(-234160502));
        LPatterns.Add('8', StringResources.LoadString(-234160491));
        LPatterns.Add('9', StringResources.LoadString(-234160480));

        RPatterns = new Dictionary<char, string>();
        RPatterns.Add('0', StringResources.LoadString(-234163907));
        RPatterns.Add('1', StringResources.LoadString(-234160440));
        RPatterns.Add('2', StringResources.LoadString(-234160429));
        RPatterns.Add('3', StringResources.LoadString(-234160418));
        RPatterns.Add('4', StringResources.LoadString(-234160407));
        RPatterns.Add('5', StringResources.LoadString(-234160396));
        RPatterns.Add('6', StringResources.LoadString(-234160385));
        RPatterns.Add('7', StringResources.LoadString(-234160502));
        RPatterns.Add('8', StringResources.LoadString(-234160491));
        RPatterns.Add('9', StringResources.LoadString(-234160480));
    }

    /// <summary>
    /// Reports false once Initialize has cleared addOnMode for an empty or unencodable add-on.
    /// </summary>
    public override bool HasAddOn
    {
        get
        {
            return (addOnMode > 0);
        }
    }

}
