/*
 * Renders a stacked barcode from Value as bands placed one under another: a first-half band of
 * variable-width modules, three rows of single modules built from bit strings, and a second-half
 * band. The symbol string from BuildSymbolString is split in two. Each half drives a wide-module
 * band and, after ExpandBits and Ean8Signature, one module row. The middle row alternates and is
 * recorded in s11 for the row after it. When ModeCode is positive, a supplementary symbol for
 * Supplement is encoded by another encoder and the main bars are moved below it with a separator
 * row in the gap.
 */
using System;
using System.Text;

internal sealed class BarcodeRenderer : Rss14Encoder
{
    public BarcodeRenderer()
        : base()
    {
    }

    /// <summary>
    /// Fixed at 2; it is also handed to the supplementary encoder as its Variant.
    /// </summary>
    protected override short SegmentCount
    {
        get { return 2; }
    }

    #region _GenerateBarcode

    protected override void _GenerateBarcode()
    {
        // A ModeCode above zero marks the symbol as expanded and, further down, selects the
        // supplementary encoder: 1 for the primary one, 2 for the fallback.
        IsExpanded = ModeCode > 0;
        string iString;

        if (IsExpanded)
            iString = StringResources.LoadString(-234166784) + Value.PadLeft(13, '0');
        else
            iString = Value.PadLeft(13, '0');

        // long.Parse throws on any non-digit character or on a value beyond long.MaxValue, and
        // nothing in this method catches either.
        long lNum = long.Parse(iString);
        string num = BuildSymbolString(lNum);

        // For an odd length the extra character goes to the second half. len is reused below as
        // the length of the expanded first half.
        int len = num.Length / 2;

        string firstHalf = num.Substring(0, len) + StringResources.LoadString(-234160177);
        string secondHalf = StringResources.LoadString(-234160177) + num.Substring(len);

        string firstHalfRaised = ExpandBits(num.Substring(0, len) + StringResources.LoadString(-234160177), false);
        string secondHalfRaised = ExpandBits(StringResources.LoadString(-234160177) + num.Substring(len), true);

        len = firstHalfRaised.Length;

        double barWidth = ModuleWidth;

        StringBuilder sb = new StringBuilder();
        bool drawBar = true;

        #region First half
        lastModuleX = ModuleWidth;

        // Starts at index 1, so the first character of firstHalf draws nothing. Each remaining
        // digit gives a bar or space ModuleWidth times that digit wide, alternating from a bar,
        // while sb gets '1' or '0' padding up to the digit value; sb later patterns the separator
        // row.
        for (int i = 1; i < firstHalf.Length; i++)
        {
            DrawModule(drawBar, ModuleWidth * (firstHalf[i] - '0'), TopMargin, 0);

            sb.Append(drawBar ? StringResources.LoadString(-234166784).PadRight(firstHalf[i] - '0', '1') : StringResources.LoadString(-234165748).PadRight(firstHalf[i] - '0', '0'));
            drawBar = !drawBar;
        }
        #endregion

        // s1 drives the first module row and is checked again by the middle row.
        string s1 = Ean8Signature(true, firstHalfRaised);

        lastModuleX = 0;

        for (int i = 0; i < len; i++)
        {
            // A zero ActualRasterModuleWidth draws plain modules; otherwise dark modules are added
            // directly as BarBounds so they can be adjusted by that width.
            if (ActualRasterModuleWidth == 0)
                DrawModule(s1[i] == '1', ModuleWidth, barWidth, TopMargin);
            else
            {
                if (s1[i] == '1')
                {
                    // Within a run of dark modules only the last is widened by
                    // ActualRasterModuleWidth, and every one is raised and heightened by it. For
                    // s1 = "0110" with raster r, index 1 gets width ModuleWidth and index 2 gets
                    // ModuleWidth + r.
                    if (i < len - 1 && s1[i + 1] == '1')
                        Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin - ActualRasterModuleWidth, ModuleWidth, ModuleWidth + ActualRasterModuleWidth));
                    else
                        Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin - ActualRasterModuleWidth, ModuleWidth + ActualRasterModuleWidth, ModuleWidth + ActualRasterModuleWidth));
                }

                lastModuleX += ModuleWidth;
            }
        }

        #region Middle guard bar
        // The middle row starts four modules in, covers indices 4 to len - 5 and alternates
        // starting from a space.
        lastModuleX = ModuleWidth * 4;

        drawBar = false;

        StringBuilder s11 = new StringBuilder(StringResources.LoadString(-234166531));
        for (int i = 4; i < len - 4; i++)
        {
            if (ActualRasterModuleWidth == 0)
                DrawModule(drawBar, ModuleWidth, barWidth, TopMargin + barWidth);
            else
            {
                if (drawBar)
                {
                    // When s1 is dark at the same index, the bar keeps its top at the row start;
                    // otherwise it is extended upward by ActualRasterModuleWidth.
                    if (s1[i] == '1')
                        Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth, ModuleWidth + ActualRasterModuleWidth, ModuleWidth));
                    else
                        Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth - ActualRasterModuleWidth, ModuleWidth + ActualRasterModuleWidth, ModuleWidth + ActualRasterModuleWidth));
                }

                lastModuleX += ModuleWidth;
            }

            drawBar = !drawBar;
            // s11 records the alternation after drawBar is toggled, index by index.
            s11.Append(drawBar ? StringResources.LoadString(-234166784) : StringResources.LoadString(-234165748));
        }
        s11.Append(StringResources.LoadString(-234160194));

        // The second half uses the window 19 to 31 in Ean8Signature.
        string s2 = Ean8Signature(false, secondHalfRaised);

        lastModuleX = 0;
        for (int i = 0; i < len; i++)
        {
            if (ActualRasterModuleWidth == 0)
                DrawModule(s2[i] == '1', ModuleWidth, barWidth, TopMargin + barWidth * 2);
            else
            {
                if (s2[i] == '1')
                {
                    // When s11 is '1' here, the bar is not raised. If the next dark module has no
                    // '1' in s11, an extra strip of width Math.Abs(ActualRasterModuleWidth),
                    // raised by that width, follows the widened bar. The remaining cases match the
                    // first row.
                    if (s11[i] == '1')
                    {
                        if (i < len - 1 && s2[i + 1] == '1')
                        {
                            if (s11[i + 1] == '1')
                                Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth * 2, ModuleWidth, ModuleWidth));
                            else
                            {
                                Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth * 2, ModuleWidth + ActualRasterModuleWidth, ModuleWidth));
                                Canvas.GetBars().Add(new BarBounds(lastModuleX + ModuleWidth + ActualRasterModuleWidth, TopMargin + barWidth * 2 - ActualRasterModuleWidth, Math.Abs(ActualRasterModuleWidth), ModuleWidth + ActualRasterModuleWidth));
                            }
                        }
                        else
                            Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth * 2, ModuleWidth + ActualRasterModuleWidth, ModuleWidth));
                    }
                    else if (i < len - 1 && s2[i + 1] == '1')
                        Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth * 2 - ActualRasterModuleWidth, ModuleWidth, ModuleWidth + ActualRasterModuleWidth));
                    else
                        Canvas.GetBars().Add(new BarBounds(lastModuleX, TopMargin + barWidth * 2 - ActualRasterModuleWidth, ModuleWidth + ActualRasterModuleWidth, ModuleWidth + ActualRasterModuleWidth));
                }

                lastModuleX += ModuleWidth;
            }
        }
        #endregion

        #region Second half
        lastModuleX = 0;
        drawBar = true;

        for (int i = 0; i < secondHalf.Length; i++)
        {
            // Unlike the first half, this loop begins at index 0. The last argument continues the
            // sequence 0, TopMargin, TopMargin + barWidth, TopMargin + 2·barWidth used by the
            // bands above.
            DrawModule(drawBar, ModuleWidth * (secondHalf[i] - '0'), TopMargin, barWidth * 3 + TopMargin);

            drawBar = !drawBar;
        }
        #endregion

        if (DisplayValue)
        {
            int delta = 0;
            // With 14 characters the first is skipped, so 13 digits are shown, followed by the
            // CalculateChecksumDigit result. Value "42" shows "0000000000042" plus its checksum.
            if (iString.Length == 14)
                delta = 1;
            string showValue = iString.Substring(delta, 13);

            WriteText(StringResources.LoadString(-234160672) + showValue + BarcodeBase.CalculateChecksumDigit(showValue).ToString());
        }

        #region Generating Extra Barcode
        if (ModeCode > 0)
        {
            BarcodeBase bar = null;
            if (ModeCode == 1)
            {
                // Any exception from the primary encoder reassigns ModeCode to 2, so the fallback
                // block below runs instead.
                try
                {
                    bar = new PrimaryEncoder();

                    #region Property assign
                    ((PrimaryEncoder)bar).Variant = SegmentCount;
                    bar.Value = Supplement;
                    bar.ModuleWidth = this.ModuleWidth;
                    bar.Y = this.Y;
                    #endregion Property assign

                    bar.Encode();
                }
                catch
                {
                    ModeCode = 2;
                }
            }
            if (ModeCode == 2)
            {
                bar = new FallbackEncoder();

                #region Property assign
                ((FallbackEncoder)bar).Variant = SegmentCount;
                bar.Value = Supplement;
                bar.ModuleWidth = this.ModuleWidth;
                bar.Y = this.Y;
                #endregion Property assign

                bar.Encode();
            }

            // A supplement is merged only if it produced bars. The main bars move into mainLayout
            // and Layout is emptied, so the supplement's bars are added first.
            if (bar.Layout.GetBars().Count > 0)
            {
                BarLayout mainLayout = new BarLayout();
                mainLayout.GetBars().AddRange(Layout.GetBars());
                Layout.GetBars().Clear();

                BarSize extraSize = bar.Layout.GetBounds();
                mainLayout.GetBounds();

                // Supplement bars shift right one module. Main bars then move down by the
                // supplement's height plus one module, leaving a one-module gap at extraHeight.
                double offsetX = ModuleWidth;
                double extraHeight = extraSize.Height;

                for (int i = 0; i < bar.Layout.GetBars().Count; i++)
                {
                    BarBounds bounds = bar.Layout.GetBars()[i];
                    bounds.Left = bounds.Left + offsetX;
                    bar.Layout.GetBars()[i] = bounds;
                }
                Layout.GetBars().AddRange(bar.Layout.GetBars());

                for (int i = 0; i < mainLayout.GetBars().Count; i++)
                {
                    BarBounds bounds = mainLayout.GetBars()[i];
                    bounds.Top = bounds.Top + (extraHeight + ModuleWidth);
                    mainLayout.GetBars()[i] = bounds;
                }
                Layout.GetBars().AddRange(mainLayout.GetBars());

                // The separator row fills that gap. x equals (i + 1)·ModuleWidth, so index 4
                // starts at 5·ModuleWidth, and the first and last four characters of sb are
                // skipped.
                double x = 5 * ModuleWidth;
                for (int i = 4; i < sb.Length - 4; i++)
                {
                    if (i <= 17 && sb[i] == '0')
                    {
                        Layout.GetBars().Add(new BarBounds(x, extraHeight, ModuleWidth, ModuleWidth, true));
                    }
                    else if (i > 17 && i <= 32)
                    {
                        // For indices 18 to 32 only every other light module is drawn. A '0' after
                        // a '1' restarts the alternation as drawn, so "1000" yields drawn,
                        // skipped, drawn. Otherwise drawBar carries over its value from the
                        // second-half loop.
                        if (sb[i] == '0' && sb[i - 1] == '1')
                            drawBar = true;

                        if (sb[i] == '0')
                        {
                            if (drawBar)
                                Layout.GetBars().Add(new BarBounds(x, extraHeight, ModuleWidth, ModuleWidth, true));
                        }

                        if (sb[i] == '0')
                            drawBar = !drawBar;
                    }
                    else if (i > 32 && sb[i] == '0')
                    {
                        Layout.GetBars().Add(new BarBounds(x, extraHeight, ModuleWidth, ModuleWidth, true));
                    }

                    x += ModuleWidth;
                }
            }
        }
        #endregion Generating Extra Barcode
    }
    #endregion _GenerateBarcode

    #region CheckSignature

    /// <summary>
    /// Outside the window [offset, top] each character is inverted: '1' becomes '0' and anything
    /// else '1'. Inside it, '1' becomes '0' and restarts a run, while other characters alternate
    /// '1', '0'. With first set, "0001" at indices 18 to 21 becomes "1010". The first and last four
    /// entries are then forced to '0', so s needs at least four characters.
    /// </summary>
    private string Ean8Signature(bool first, string s)
    {
        int max = s.Length;

        StringBuilder r = new StringBuilder();
        int offset = first ? 18 : 19;
        int top = first ? 30 : 31;

        bool makeBlack = true;
        for (int i = 0; i < max; i++)
        {
            if (i < offset || i > top)
            {
                r.Append(s[i] == '1' ? '0' : '1');
            }
            else
            {
                if (s[i] == '1')
                {
                    r.Append('0');
                    makeBlack = true;
                }
                else
                {
                    r.Append(makeBlack ? '1' : '0');
                    makeBlack = !makeBlack;
                }
            }
        }

        //the guard bars, set to 0:
        for (int i = 0; i < 4; i++)
        {
            r[i] = '0';
            r[max - (i + 1)] = '0';
        }

        return r.ToString();
    }
    #endregion
}
