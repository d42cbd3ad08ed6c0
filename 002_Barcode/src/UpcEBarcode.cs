/*
 * Validates a UPC-E code given as 6, 11 or 12 characters, with optional add-on text after a '|',
 * and draws its bars. Initialize checks length and check digit, clears addOnMode when the add-on
 * cannot be used, runs the base setup and then DrawBars. DrawBars turns the input into a 12-digit
 * UPC-A string and compresses it to six digits. It rejects the code when ExpandToUpcA does not
 * give back the same ten middle digits. It then encodes the six digits with a parity string chosen
 * by first digit and check digit. ExpandToUpcA is static and also serves UpcABarcode's 6-digit
 * input.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Neodynamic.WP.Barcode;

internal sealed class UpcEBarcode : UpcEanBarcode
{
    private string[] LPatterns;
    private string[] RPatterns;

    /// <summary>
    /// LeftPatterns serves 'E' parity positions and RightPatterns all others. RightPatterns uses
    /// the same resource keys as the UPC-A digit tables.
    /// </summary>
    private Dictionary<char, string> LeftPatterns;
    private Dictionary<char, string> RightPatterns;

    /// <summary>
    /// The six compressed digits built by DrawBars; it stays empty when no compression rule
    /// matches.
    /// </summary>
    private string HumanTextSub0;
    /// <summary>
    /// Number system applied only to 6-digit input; the constructor sets it to System0.
    /// </summary>
    private UpcE _Type;

    private string _AddOn = string.Empty;
    /// <summary>
    /// Same meaning as in UpcABarcode: 0 is none, 1 is the primary encoder with a fallback to 2 on
    /// any exception, and 2 is the fallback encoder. Initialize only ever clears it.
    /// </summary>
    internal short addOnMode = 0;

    public UpcEBarcode()
    {
        _InitializeCodes();
        _Type = UpcE.System0;
    }

    private static string REGEX_EAN = StringResources.LoadString(-234164117);

    /// <summary>
    /// Only 6-digit input reads this; 11- and 12-digit codes carry their own first digit.
    /// </summary>
    public UpcE NumberingSystem
    {
        get { return _Type; }
        set
        {
            _Type = value;
        }
    }

    internal override void Initialize()
    {
        if (this.CodeToRender == null || this.CodeToRender.Length == 0)
        {
            throw new ArgumentException(StringResources.LoadString(-234166647));
        }

        // Everything after the first '|' is the add-on, so "012345|67" gives "012345" and "67".
        string[] strsVal = this.CodeToRender.Split(new char[] { '|' });
        base.CodeToRender = strsVal[0];
        _AddOn = (strsVal.Length > 1) ? strsVal[1] : string.Empty;

        if (BarcodeBase.IsMatch(base.CodeToRender, REGEX_EAN))
        {
            // Valid lengths are 6, 11 or 12. A 12-character code must pass HasValidCheckDigit, an
            // 11-character code asks for a generated check digit, and a 6-digit code is accepted
            // as it is here.
            if (base.CodeToRender.Length != 6)
            {
                if (base.CodeToRender.Length < 11 || base.CodeToRender.Length > 12)
                {
                    //UPCE valid length is 6, 11(generating chkdigit) or 12
                    throw new ArgumentException(StringResources.LoadString(-234164102));
                }
            }

            if (base.CodeToRender.Length == 11)
            {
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

        // Any validation failure throws before a bar is appended; DrawBars runs last.
        base.Initialize();

        //build Code to render
        DrawBars();
    }


    /// <summary>
    /// Same check as UPC-A: it throws unless given 12 characters, then compares the digit computed
    /// over the first 11 with the 12th.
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
    /// The UPC-A string strCode and the parity key chkDigit are derived first. Compression,
    /// verification and human text follow, then the start guard, six parity-encoded digits, the end
    /// guard and any supplement or add-on.
    /// </summary>
    protected void DrawBars()
    {
        double dblChar = this.X / 13;
        double xpos = this.BarOffset;
        string strCode = null;
        int chkDigit = 0;

        if (CodeToRender.Length == 11)
        {
            // For 11 digits, chkDigit is computed and appended to form strCode.
            chkDigit = UpcEanBarcode.ComputeCheckDigit(CodeToRender);
            strCode = CodeToRender + chkDigit.ToString(CultureInfo.InvariantCulture);
        }
        else if (CodeToRender.Length == 6)
        {
            //6 digits passed -> need to convert to 12 digit upca
            strCode = ExpandToUpcA(CodeToRender);
            if (_Type == UpcE.System1)
            {
                // Six digits carry no number system, so the chosen one replaces the leading 0.
                strCode = "1" + strCode.Substring(1, 10);
                strCode += UpcEanBarcode.ComputeCheckDigit(strCode).ToString(CultureInfo.InvariantCulture);
            }
            // chkDigit comes from position 11 of the expansion. For System1 that is the digit just
            // recomputed over the number-system-1 string.
            chkDigit = int.Parse(strCode[11].ToString());
        }
        else
        {
            strCode = CodeToRender;
            // A 12-digit input already passed HasValidCheckDigit, so its last character is used as
            // it stands.
            chkDigit = int.Parse(strCode[11].ToString());
        }


        //get upce code to render
        HumanTextSub0 = string.Empty;
        // Each rule tests a digit group of strCode against resource keys and overwrites
        // HumanTextSub0 when it matches. Among matching rules the later one wins, so the final
        // strCode[5] test takes precedence over all of them.
        string pos4 = strCode.Substring(3, 3);

        if (pos4 == StringResources.LoadString(-234160299) || pos4 == StringResources.LoadString(-234171668) || pos4 == StringResources.LoadString(-234171658))
        {
            // Rule 1 takes digits 1-2, then 8-10, then digit 3 as the sixth digit.
            HumanTextSub0 = strCode.Substring(1, 2) + strCode.Substring(8, 3) + (strCode[3].ToString(CultureInfo.InvariantCulture));
        }

        if (pos4 == StringResources.LoadString(-234171776) || pos4 == StringResources.LoadString(-234171766) || pos4 == StringResources.LoadString(-234171756) || pos4 == StringResources.LoadString(-234171746) || pos4 == StringResources.LoadString(-234171736) || pos4 == StringResources.LoadString(-234171726) || pos4 == StringResources.LoadString(-234171716))
        {
            // Rule 2 takes digits 1-3, then 9-10, then a fixed resource string.
            HumanTextSub0 = strCode.Substring(1, 3) + strCode.Substring(9, 2) + StringResources.LoadString(-234165732);
        }

        // pos4 is reused for the two characters at positions 4 and 5.
        pos4 = strCode.Substring(4, 2);
        if (pos4 == StringResources.LoadString(-234160150) || pos4 == StringResources.LoadString(-234171834) || pos4 == StringResources.LoadString(-234171825) || pos4 == StringResources.LoadString(-234171816) || pos4 == StringResources.LoadString(-234171807) || pos4 == StringResources.LoadString(-234171798) || pos4 == StringResources.LoadString(-234171789) || pos4 == StringResources.LoadString(-234171780) || pos4 == StringResources.LoadString(-234160159))
        {
            // Rule 3 takes digits 1-4, then digit 10, then a fixed resource string.
            HumanTextSub0 = strCode.Substring(1, 4) + strCode[10].ToString(CultureInfo.InvariantCulture) + StringResources.LoadString(-234165724);
        }

        // Rule 4 applies when digit 5 differs from the resource string that ExpandToUpcA uses as
        // its prefix, and takes digits 1-5 followed by digit 10.
        if (strCode[5].ToString(CultureInfo.InvariantCulture) != StringResources.LoadString(-234165748))
        {
            HumanTextSub0 = strCode.Substring(1, 5) + strCode[10].ToString(CultureInfo.InvariantCulture);
        }

        // A code that no rule compresses does not expand back to itself and is rejected.
        if (ExpandToUpcA(HumanTextSub0).Substring(1, 10) != strCode.Substring(1, 10))
            throw new ArgumentException(StringResources.LoadString(-234167815));

        // The shown text is the number-system digit, then the compressed digits, then the check
        // digit.
        SetHumanText(strCode[0] + HumanTextSub0 + strCode[11]);

        //APPEND Start Guard
        if (ExtendGuardBars)
        {
            // Extended mode draws only the start guard in guard mode; MarkerX then marks where the
            // six digits begin.
            GuardBarMode = true;
            this._AppendToBarCode(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
            GuardBarMode = false;
            AppLayout.SetMarkerX(CurrentX);
        }
        else
        {
            this._AppendToBarCode(StringResources.LoadString(-234163837), StringResources.LoadString(-234163827));
        }

        char set = ' ';
        string patt = string.Empty;


        string strLRSet = string.Empty;

        // The check digit, from 0 to 9, picks a parity string from the table for the encoded
        // number-system digit. Each 'E' in that string selects an even-parity digit pattern and
        // anything else selects an odd one.
        if (strCode[0] == '0')
        {
            strLRSet = LPatterns[chkDigit];
        }
        else
        {
            strLRSet = RPatterns[chkDigit];
        }

        // One parity character is read per compressed digit, so each parity string must be at
        // least as long as HumanTextSub0.
        for (int i = 0; i < HumanTextSub0.Length; i++)
        {
            set = strLRSet[i];
            if (set == 'E')
            {
                //Even
                if (UpcEanBarcode.IsSupplementLeftMarker(HumanTextSub0[i]))
                {
                    // Even-parity nudges mirror the odd ones: a left-marker digit moves +dblChar
                    // here and -dblChar under odd parity.
                    this.BarOffset = xpos + dblChar;
                }
                else if (UpcEanBarcode.IsSupplementRightMarker(HumanTextSub0[i]))
                {
                    this.BarOffset = xpos - dblChar;
                }

                patt = LeftPatterns[HumanTextSub0[i]];
            }
            else
            {
                //Odd
                if (UpcEanBarcode.IsSupplementLeftMarker(HumanTextSub0[i]))
                {
                    this.BarOffset = xpos - dblChar;
                }
                else if (UpcEanBarcode.IsSupplementRightMarker(HumanTextSub0[i]))
                {
                    this.BarOffset = xpos + dblChar;
                }

                patt = RightPatterns[HumanTextSub0[i]];
            }

            this._AppendToBarCode(patt, StringResources.LoadString(-234163817));
            // The offset is reset after each digit so a nudge does not carry over.
            this.BarOffset = xpos;
        }

        //APPEND End Guard pattern
        if (ExtendGuardBars)
        {
            // CenterEndX marks the end of the digits, and the end guard alone is drawn in guard
            // mode. Its patterns come from keys other than the start guard's.
            AppLayout.SetCenterEndX(CurrentX);
            GuardBarMode = true;
            this._AppendToBarCode(StringResources.LoadString(-234171899), StringResources.LoadString(-234171886));
            GuardBarMode = false;
        }
        else
        {
            this._AppendToBarCode(StringResources.LoadString(-234171899), StringResources.LoadString(-234171886));
        }

        // LastX is the edge after the end guard and anchors the add-on placement.
        AppLayout.SetLastX(CurrentX);

        if (GetSupplement() != Supplement.None)
        {
            RenderSupplement(GetSupplementData());
        }

        //add-on, substring '|'
        if (addOnMode > 0)
        {
            BarcodeBase addonBarcode = null;

            if (addOnMode == 1)
            {
                // A failure in the first encoder falls back to FallbackEncoder; a failure there
                // propagates out of Initialize.
                try
                {
                    addonBarcode = new PrimaryEncoder();
                    ((PrimaryEncoder)addonBarcode).Variant = 2;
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
                ((FallbackEncoder)addonBarcode).Variant = 2;
                addonBarcode.CodeToRender = _AddOn;
                addonBarcode.X = this.X;
                addonBarcode.Y = this.Y;
                addonBarcode.Initialize();
            }

            // Placement matches UpcABarcode. The add-on bars keep their position and six connector
            // bars are added in three 2X-high rows. The main bars are offset by shiftX and by the
            // add-on height plus 6X.
            if (addonBarcode.AppLayout.GetBars().Count > 0)
            {
                BarLayout codeLayout = new BarLayout();
                codeLayout.GetBars().AddRange(AppLayout.GetBars());
                AppLayout.GetBars().Clear();

                BarSize addonSize = addonBarcode.AppLayout.GetBounds();
                // Example: X = 1, an add-on 60 wide and 20 high, and LastX 51 give shiftX = 60 -
                // 51 - 1 = 8, so the main code ends at 59.
                double shiftX = addonSize.Width - AppLayout.GetLastX() - this.X;
                double shiftY = addonSize.Height;

                AppLayout.GetBars().AddRange(addonBarcode.AppLayout.GetBars());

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

                // Horizontal markers move with the bars; none is shifted vertically.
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
    /// The digit tables are keyed '0' to '9' only, so any other character throws at lookup in
    /// DrawBars.
    /// </summary>
    private void _InitializeCodes()
    {
        LeftPatterns = new Dictionary<char, string>();
        LeftPatterns.Add('0', StringResources.LoadString(-234160469));
        LeftPatterns.Add('1', StringResources.LoadString(-234160458));
        LeftPatterns.Add('2', StringResources.LoadString(-234160575));
        LeftPatterns.Add('3', StringResources.LoadString(-234160564));
        LeftPatterns.Add('4', StringResources.LoadString(-234160553));
        LeftPatterns.Add('5', StringResources.LoadString(-234160542));
        LeftPatterns.Add('6', StringResources.LoadString(-234160531));
        LeftPatterns.Add('7', StringResources.LoadString(-234160520));
        LeftPatterns.Add('8', StringResources.LoadString(-234160637));
        LeftPatterns.Add('9', StringResources.LoadString(-234160626));

        RightPatterns = new Dictionary<char, string>();
        RightPatterns.Add('0', StringResources.LoadString(-234163907));
        RightPatterns.Add('1', StringResources.LoadString(-234160440));
        RightPatterns.Add('2', StringResources.LoadString(-234160429));
        RightPatterns.Add('3', StringResources.LoadString(-234160418));
        RightPatterns.Add('4', StringResources.LoadString(-234160407));
        RightPatterns.Add('5', StringResources.LoadString(-234160396));
        RightPatterns.Add('6', StringResources.LoadString(-234160385));
        RightPatterns.Add('7', StringResources.LoadString(-234160502));
        RightPatterns.Add('8', StringResources.LoadString(-234160491));
        RightPatterns.Add('9', StringResources.LoadString(-234160480));


        // Each array holds ten parity strings indexed by check digit; LPatterns is used for
        // number system 0 and RPatterns for any other value.
        LPatterns = new string[10] { StringResources.LoadString(-234171873), StringResources.LoadString(-234171860), StringResources.LoadString(-234171847), StringResources.LoadString(-234171450), StringResources.LoadString(-234171437), StringResources.LoadString(-234171424), StringResources.LoadString(-234171411), StringResources.LoadString(-234171398), StringResources.LoadString(-234171513), StringResources.LoadString(-234171500) };

        RPatterns = new string[10] { StringResources.LoadString(-234171487), StringResources.LoadString(-234171474), StringResources.LoadString(-234171461), StringResources.LoadString(-234171576), StringResources.LoadString(-234171563), StringResources.LoadString(-234171550), StringResources.LoadString(-234171537), StringResources.LoadString(-234171524), StringResources.LoadString(-234171639), StringResources.LoadString(-234171626) };
    }

    /// <summary>
    /// Rebuilds a UPC-A string from a UPC-E code. Six characters are used as they are, while longer
    /// input drops its first character and keeps the next six, so "01234565" gives "123456". Null
    /// input, input failing REGEX_EAN, or input shorter than six falls back to a resource string
    /// padded left with '0' to six characters.
    /// </summary>
    internal static string ExpandToUpcA(string code)
    {
        string upceCode = null;

        if (code != null && Regex.IsMatch(code, REGEX_EAN))
        {
            if (code.Length == 6)
            {
                upceCode = code;
            }
            else if (code.Length > 6)
            {
                upceCode = code.Substring(1, 6);
            }
        }

        if (upceCode == null)
        {
            upceCode = StringResources.LoadString(-234165748).PadLeft(6, '0');
        }

        // Every result starts with this same prefix, so the input's number system is not kept;
        // DrawBars replaces it for System1.
        string upcaCode = StringResources.LoadString(-234165748);

        // The last UPC-E digit picks the layout. For 0-2 it writes the first two digits, that
        // digit, a resource string and digits 2-4. For 3 it writes the first three, a resource
        // string and digits 3-4. For 4 it writes the first four, a resource string and digit 4.
        // Any other digit gives the first five, a resource string and the last digit.
        if (upceCode[5] == '0' || upceCode[5] == '1' || upceCode[5] == '2')
        {
            upcaCode = upcaCode + upceCode.Substring(0, 2) + upceCode[5] + StringResources.LoadString(-234160194) + upceCode.Substring(2, 3);
            // Each branch ends by appending the check digit computed over everything built so far.
            upcaCode += UpcEanBarcode.ComputeCheckDigit(upcaCode).ToString();
        }
        else if (upceCode[5] == '3')
        {
            upcaCode = upcaCode + upceCode.Substring(0, 3) + StringResources.LoadString(-234166531) + upceCode.Substring(3, 2);
            upcaCode += UpcEanBarcode.ComputeCheckDigit(upcaCode).ToString();
        }
        else if (upceCode[5] == '4')
        {
            upcaCode = upcaCode + upceCode.Substring(0, 4) + StringResources.LoadString(-234166531) + upceCode[4];
            upcaCode += UpcEanBarcode.ComputeCheckDigit(upcaCode).ToString();
        }
        else
        {
            upcaCode = upcaCode + upceCode.Substring(0, 5) + StringResources.LoadString(-234160194) + upceCode[5];
            upcaCode += UpcEanBarcode.ComputeCheckDigit(upcaCode).ToString();
        }

        return upcaCode;
    }

    /// <summary>
    /// Reports false once Initialize has cleared addOnMode for an empty or unencodable add-on.
    /// </summary>
    public override bool HasAddOn
    {
        get
        {
            return (addOnMode > 0) ;
        }
    }

}
