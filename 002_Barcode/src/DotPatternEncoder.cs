/*
 * Draws a stacked, row-based symbol. The value is expanded and encoded into one module string of
 * '0' and '1' characters, which is cut into rows of 49 modules per encoded value, and three
 * separator rows are drawn between each pair of neighbouring rows. DoDraw first slices the string
 * and may reverse every second row, recording this in m_reversedGroups; BuildSeparatorRow reads
 * those flags, so the rows must be built before any separator. EncodeRunLengths turns each row
 * into run lengths for drawing. Afterwards optional human-readable text is drawn and, when
 * ModeCode is set, an add-on symbol is placed above the main symbol with its own separator row.
 */
using System;
using System.Text;

internal sealed class DotPatternEncoder : EncoderBase
{

		#region PRIVATE members
		/// <summary>
		/// Per-row flags set in DoDraw: true where the row's module string was stored reversed.
		/// BuildSeparatorRow reads them to turn a row back into reading order.
		/// </summary>
		bool[] m_reversedGroups;
        /// <summary>
        /// Half of this value is the number of encoded values per row, so the default 4 gives 2
        /// values and 98 modules per row.
        /// </summary>
        int m_groupSize = 4;
		#endregion

		#region PUBLIC members
        public DotPatternEncoder()
            : base()
		{
		}

        public int GetGroupSize()
        {
            return m_groupSize;
        }

        /// <summary>
        /// Accepts only even sizes from 2 to 22, which is 1 to 11 values per row. For example, 3 or
        /// 24 throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetGroupSize(int value)
        {
            if (value < 2 || value > 22 || value % 2 != 0) throw new System.ArgumentOutOfRangeException();
            m_groupSize = value;
        }

		#endregion

        protected override void DoDraw()
		{
            m_expandedValue = BarcodeEncoder.ExpandEscapes(Value);

            m_code = m_groupSize;
            string sanitizedCode = GetCode();
            String encodedBarcode = ExpandBits(sanitizedCode, false);
            // Two modules are dropped from each end of the expanded bit string before it is cut
            // into rows. Start and stop codes are added back to every row further down.
            encodedBarcode = encodedBarcode.Substring(2, encodedBarcode.Length - 4);

            // A group size of 2 is raised to 4 only after the symbol has been encoded with m_code,
            // so the encoded data keeps size 2 while the rows are laid out with 2 values each. The
            // setting is put back once the rows are drawn.
            int groupSize = m_groupSize;
            if (IsExpanded && m_groupSize == 2)
            {
                m_groupSize = 4;
            }

            // Gives the values per row and the row count, rounded up. With 5 entries in
            // m_specialized and 2 per row, 5 / 2 = 2, plus 1 for the remainder, gives 3 rows.
            int discreateNumsPerGroup = m_groupSize / 2;
            int groupsCount = m_specialized.Length / discreateNumsPerGroup;
            if (m_specialized.Length % discreateNumsPerGroup > 0)
                groupsCount += 1;

            m_reversedGroups = new bool[groupsCount];

            string[] groups = new string[groupsCount];

            int i = 0;
            bool isOdd = false;
            bool isLastGroup;
            string currGroup;
            int v = discreateNumsPerGroup;
            int maxNums = m_specialized.Length;
            // Each value takes 15 + 2 * 17 = 49 modules, so a row of 2 values is 98 modules long.
            // BuildSeparatorRow and the add-on separator use the same 49-module step.
            int maxLen = discreateNumsPerGroup * 15 + discreateNumsPerGroup * 2 * 17;

            for (i = 0; i < groupsCount; i++)
            {
                // Full rows take exactly maxLen modules. The row that reaches or passes the end
                // takes whatever remains and is marked last, so a 170-module string with maxLen 98
                // gives rows of 98 and 72.
                if ((i * maxLen) + maxLen < encodedBarcode.Length)
                {
                    currGroup = encodedBarcode.Substring(i * maxLen, maxLen);
                    isLastGroup = false;
                }
                else
                {
                    currGroup = encodedBarcode.Substring(i * maxLen);
                    isLastGroup = true;
                }

                // With an even number of values per row, every second row (i = 1, 3, ...) is
                // reversed and flagged. The exception is a final row holding an odd number of
                // values: 7 values at 2 per row leave 7 - 3 * 2 = 1 for row 3, which stays forward
                // and sets isOdd instead.
                if (discreateNumsPerGroup % 2 == 0 && (i + 1) % 2 == 0)
                {
                    if (i == groupsCount - 1)
                    {
                        if (isLastGroup && (maxNums - (i*v)) % 2 != 0)
                        {
                            isOdd = true;
                        }
                        else
                        {
                            currGroup = UnitConverter.ReverseString(currGroup);
                            m_reversedGroups[i] = true;
                        }
                    }
                    else
                    {
                        currGroup = UnitConverter.ReverseString(currGroup);
                        m_reversedGroups[i] = true;
                    }
                }

                //prepend the start-code
                if ((i + 1) % 2 == 0 && !isOdd)
                    currGroup = StringResources.LoadString(-234160150) + currGroup;
                else
                    currGroup = StringResources.LoadString(-234161303) + currGroup;

                //append the stop-code
                if (currGroup.EndsWith(StringResources.LoadString(-234165748)))
                    currGroup += StringResources.LoadString(-234160150);
                else
                    currGroup += StringResources.LoadString(-234161303);


                // A final odd row gets one more resource string in front, added after its start
                // and stop codes are chosen. BuildSeparatorRow learns of this through
                // isPrependOne, which moves its windows one module later.
                if (isOdd)
                    currGroup = StringResources.LoadString(-234165748) + currGroup;

                groups[i] = currGroup;
            }

            // currBar is the running top edge: each row adds GetRowHeight() and each separator row
            // adds barsDistance, which is one NarrowBarWidth.
            double currBar = 0;
            double barsDistance = NarrowBarWidth;

            int currGroupLength;
            string sCurrGroup;
            double minNarrowBarWidth = GetMinNarrowBarWidth();
            int ii;
            for (i = 0; i < groupsCount; i++)
            {
                currGroupLength = groups[i].Length;

                // In run-length form each '0' stays a single light module and each run of other
                // characters becomes its length, so '0110100' becomes '020100'.
                sCurrGroup = EncodeRunLengths(groups[i]);
                // Every row and separator row starts one module left of zero, so their modules
                // line up vertically.
                PositionPointer = -NarrowBarWidth;

                for (ii = 0; ii < sCurrGroup.Length; ii++)
                {
                    // A digit n draws one bar n modules wide, widened by GetMinNarrowBarWidth(),
                    // and moves the pointer n modules. A '0' only moves the pointer one module.
                    if (sCurrGroup[ii] >= '1')
                    {
                        Canvas.GetBars().Add(new BarBounds(PositionPointer, currBar, NarrowBarWidth * (sCurrGroup[ii] - '0') + minNarrowBarWidth, GetRowHeight()) );
                        PositionPointer += NarrowBarWidth * (sCurrGroup[ii] - '0');
                    }
                    else
                        PositionPointer += NarrowBarWidth;
                }

                currBar += GetRowHeight();

                // Separators go only between rows, so nothing follows the last row.
                if (i < groupsCount - 1)
                {
                    string separatorRow1 = BuildSeparatorRow(true, groups[i], i, false);
                    
                    PositionPointer = -NarrowBarWidth;
                    
                    //First row
                    for (int iii = 0; iii < currGroupLength; iii++)
                    {
                        // With no width correction, DrawBlock handles each module. Otherwise dark
                        // modules are drawn here, extended up by minNarrowBarWidth into the row
                        // above. They are widened only when the next module is light, so a dark
                        // run grows only at its right end.
                        if (minNarrowBarWidth == 0)
                        {
                            DrawBlock(separatorRow1[iii] == '1', NarrowBarWidth, barsDistance, currBar);
                        }
                        else
                        {
                            if (separatorRow1[iii] == '1')
                            {
                                if (iii < currGroupLength - 1 && separatorRow1[iii + 1] == '1')
                                {
                                    Canvas.GetBars().Add(new BarBounds(PositionPointer, currBar - GetMinNarrowBarWidth(), NarrowBarWidth, NarrowBarWidth + minNarrowBarWidth));
                                }
                                else
                                {
                                    Canvas.GetBars().Add(new BarBounds(PositionPointer, currBar - GetMinNarrowBarWidth(), NarrowBarWidth + minNarrowBarWidth, NarrowBarWidth + minNarrowBarWidth));
                                }
                            }

                            PositionPointer += NarrowBarWidth;
                        }
                    }

                    currBar += barsDistance;
                    
                    
                    //Second row
                    PositionPointer = 4*NarrowBarWidth - NarrowBarWidth;
                    // Row two starts at module 4 (pointer at 3 modules, the same one-module offset
                    // as above). It alternates light and dark starting with light, leaving four
                    // modules at each end empty, as BuildSeparatorRow does for rows one and three.
                    bool isBlock = false;

                    // separatorRow2 records this row's pattern so row three can test it at the
                    // same index.
                    StringBuilder separatorRow2 = new StringBuilder(StringResources.LoadString(-234166531));
                    for (int iv = 4; iv < currGroupLength - 4; iv++)
                    {
                        if (minNarrowBarWidth == 0)
                        {
                            DrawBlock(isBlock, NarrowBarWidth, barsDistance, currBar);
                        }
                        else
                        {
                            if (isBlock)
                            {
                                // A dark module below a dark row-one module keeps its own top.
                                // Below a light one it is extended up by minNarrowBarWidth.
                                if (separatorRow1[iv] == '1')
                                {
                                    Canvas.GetBars().Add(new BarBounds(PositionPointer, currBar, NarrowBarWidth + minNarrowBarWidth, NarrowBarWidth));
                                }
                                else
                                {
                                    Canvas.GetBars().Add(new BarBounds(PositionPointer, currBar - minNarrowBarWidth, NarrowBarWidth + minNarrowBarWidth, NarrowBarWidth + minNarrowBarWidth));
                                }
                            }

                            PositionPointer += NarrowBarWidth;
                        }

                        isBlock = !isBlock;
                        separatorRow2.Append(isBlock ? StringResources.LoadString(-234166784) : StringResources.LoadString(-234165748));
                    }

                    separatorRow2.Append(StringResources.LoadString(-234160194));

                    currBar += barsDistance;
                    
                    //Third row
                    
                    string separatorRow3 = BuildSeparatorRow(false, groups[i + 1], i + 1, i + 1 == groupsCount - 1 ? isOdd : false);
                    // Row three is built from the next row. isOdd reaches BuildSeparatorRow only
                    // when that next row is the last one, since isOdd is set only while handling
                    // the final row.
                    PositionPointer = -NarrowBarWidth;
                    
                    for (int i2 = 0; i2 < separatorRow3.Length; i2++)
                    {
                        if (minNarrowBarWidth == 0)
                        {
                            DrawBlock(separatorRow3[i2] == '1', NarrowBarWidth, barsDistance, currBar);
                        }
                        else
                        {
                            if (separatorRow3[i2] == '1')
                            {
                                // In compensated row three a dark module grows up into row two
                                // only where row two is light. It grows right only at the end of
                                // its run, except where row two turns from dark to light inside
                                // the run; there a sliver |minNarrowBarWidth| wide, raised into
                                // row two, fills the step.
                                if (separatorRow2[i2] == '1')
                                {
                                    if (i2 < separatorRow3.Length - 1 && separatorRow3[i2 + 1] == '1')
                                    {
                                        if (separatorRow2[i2 + 1] == '1')
                                        {
                                            Canvas.GetBars().Add(new BarBounds(PositionPointer, currBar , NarrowBarWidth, NarrowBarWidth));
                                        }
                                        else
                                        {
                                            Canvas.GetBars().Add(new BarBounds(PositionPointer , currBar , NarrowBarWidth + minNarrowBarWidth, NarrowBarWidth));
                                            Canvas.GetBars().Add(new BarBounds(PositionPointer + NarrowBarWidth + minNarrowBarWidth, currBar - minNarrowBarWidth, Math.Abs(minNarrowBarWidth), NarrowBarWidth + minNarrowBarWidth));
                                        }
                                    }
                                    else
                                    {
                                        Canvas.GetBars().Add(new BarBounds(PositionPointer , currBar , NarrowBarWidth + minNarrowBarWidth, NarrowBarWidth));
                                    }
                                }
                                else
                                {
                                    if (i2 < separatorRow3.Length - 1 && separatorRow3[i2 + 1] == '1')
                                    {
                                        Canvas.GetBars().Add(new BarBounds(PositionPointer , currBar - minNarrowBarWidth, NarrowBarWidth, NarrowBarWidth + minNarrowBarWidth));
                                    }
                                    else
                                    {
                                        Canvas.GetBars().Add(new BarBounds(PositionPointer , currBar - minNarrowBarWidth, NarrowBarWidth + minNarrowBarWidth, NarrowBarWidth + minNarrowBarWidth));
                                    }
                                }
                            }

                            PositionPointer += NarrowBarWidth;
                        }
                    }

                    currBar += barsDistance;

                }
            }
            // Restores the caller's group size after the temporary raise from 2 to 4.
            m_groupSize = groupSize;
			

            //draw the human readable in case is enabled
            if (IsHumanReadableShown())
            {
                // Values matching the resource pattern are shown as formatted groups with every
                // 'È' removed. All other values are shown through BarcodeEncoder.Unpack.
                if (System.Text.RegularExpressions.Regex.IsMatch(Value, StringResources.LoadString(-234161502)))
                {
                    DrawHumanReadable(BarcodeEncoder.FormatGroups(Value.Replace('È'.ToString(), string.Empty)));
                }
                else
                {
                    DrawHumanReadable(BarcodeEncoder.Unpack(Value));
                }
            }


            //draw the add-on barcode in case the user defined one
            if (ModeCode > 0)
            {
                BarcodeBase addOnGen = null;

                // PrimaryEncoder is tried first. Any exception while it encodes switches ModeCode
                // to 2, so FallbackEncoder encodes the supplement instead, and ModeCode stays 2
                // afterwards.
                if (ModeCode == 1)
                {
                    try
                    {
                        addOnGen = new PrimaryEncoder();
                        ((PrimaryEncoder)addOnGen).Variant = SegmentCount;
                        addOnGen.Value = Supplement;
                        addOnGen.NarrowBarWidth = NarrowBarWidth;
                        addOnGen.Y = Y;
                        addOnGen.Encode();
                    }
                    catch
                    {
                        ModeCode = 2;
                    }
                }

                if (ModeCode == 2)
                {
                    addOnGen = new FallbackEncoder();
                    ((FallbackEncoder)addOnGen).Variant = SegmentCount;
                    addOnGen.Value = Supplement;
                    addOnGen.NarrowBarWidth = NarrowBarWidth;
                    addOnGen.Y = Y;
                    addOnGen.Encode();
                }

                if (addOnGen.GetLayout().GetBars().Count > 0)
                {
                    // The add-on separator is derived from the first row's module string, because
                    // that row ends up directly below the add-on.
                    string sanValue = groups[0];

                    bool inBlack = false;

                    BarLayout mergedBarcodes = new BarLayout();
                    // The main bars are moved aside so the add-on bars can be added first. The
                    // main bars are then pushed down by the add-on height plus one module.
                    mergedBarcodes.GetBars().AddRange(GetLayout().GetBars());
                    GetLayout().GetBars().Clear();
                    BarSize addOnSize = addOnGen.GetLayout().GetBounds();
                    mergedBarcodes.GetBounds();

                    double addOnX = NarrowBarWidth;
                    double addOnY = addOnSize.Height;
                    BarBounds temp;
                    for (i = 0; i < addOnGen.GetLayout().GetBars().Count; i++)
                    {
                        temp = addOnGen.GetLayout().GetBars()[i];
                        // Each add-on bar moves right by one module.
                        temp.Left = temp.Left + addOnX;
                        addOnGen.GetLayout().GetBars()[i] = temp;
                    }

                    GetLayout().GetBars().AddRange(addOnGen.GetLayout().GetBars());

                    for (i = 0; i < mergedBarcodes.GetBars().Count; i++)
                    {
                        temp = mergedBarcodes.GetBars()[i];
                        temp.Top = temp.Top + (addOnY + NarrowBarWidth);
                        mergedBarcodes.GetBars()[i] = temp;
                    }

                    GetLayout().GetBars().AddRange(mergedBarcodes.GetBars());

                    // The separator under the add-on starts at 3 modules, the x of module 4 with
                    // the one-module offset, and skips four modules at each end.
                    double addOnGap = 3d * NarrowBarWidth;
                    int indOflastBar = -1;
                    for (i = 4; i < sanValue.Length - 4; i++)
                    {
                        // indOflastBar marks i = 19, 68, 117, and so on. In the 15 modules from
                        // each mark, light modules get every other block, starting with the first
                        // light module after a dark one; elsewhere every light module of the first
                        // row gets a block. For example, '1000' inside a span fills the first and
                        // third light modules.
                        if ((i - 19) % 49 == 0)
                        {
                            indOflastBar = i;
                        }

                        if (i > 18 && (i - indOflastBar) < 15)
                        {
                            if (sanValue[i] == '0' && sanValue[i - 1] == '1')
                                inBlack = true;
                            if (sanValue[i] == '0')
                            {
                                if (inBlack)
                                    GetLayout().GetBars().Add(new BarBounds(addOnGap, addOnY, NarrowBarWidth, NarrowBarWidth, true));

                            }
                            if (sanValue[i] == '0')
                                inBlack = !inBlack;
                        }
                        else
                        {
                            if (sanValue[i] == '0')
                                GetLayout().GetBars().Add(new BarBounds(addOnGap, addOnY, NarrowBarWidth, NarrowBarWidth, true));

                        }
                        addOnGap += NarrowBarWidth;
                    }

                }
            }
        }

        /// <summary>
        /// Builds the separator pattern next to one row as a '0'/'1' string in the row's drawn
        /// direction. Outside a 13-module window per value, each module is the inverse of the row.
        /// Inside a window, dark modules give light and each run of light modules alternates
        /// starting with dark. The first window starts at 19 or 21, depending on the row's first
        /// m_specialized entry, and each later one 49 modules on.
        /// </summary>
        private string BuildSeparatorRow(bool isTop, string group, int groupIndex, bool isPrependOne)
        {
            int discreateNumsPerGroup = m_groupSize / 2;
            int numsIndex = groupIndex * discreateNumsPerGroup;
            bool isEven;
            // A reversed row is turned back so the windows are found from the left. The result is
            // reversed again at the end to match the drawn row.
            if (m_reversedGroups[groupIndex])
            {
                isEven = true;
                group = UnitConverter.ReverseString(group);
            }
            else
                isEven = false;

            StringBuilder sb = new StringBuilder();

            int ISBNlength = group.Length;
            int digitLen = m_specialized[numsIndex] == 1 ? 19 : 21;
            
            if (isPrependOne) digitLen++;

            int digitLenMax = digitLen + 12;
            bool isWhite = true;
            for (int i = 0; i < ISBNlength; i++)
            {
                if (i < digitLen || i > digitLenMax)
                {
                    sb.Append(group[i] == '1' ? '0' : '1');
                    // On the first module past a window, the next window is set 49 modules on, so
                    // 19..31 is followed by 68..80. Once the values run out digitLenMax is not
                    // moved, so every later module is plainly inverted.
                    if (i > digitLenMax)
                    {
                        digitLen += 49;
                        numsIndex++;
                        if (numsIndex < m_specialized.Length)
                            digitLenMax = digitLen + 12;
                    }
                }
                else
                {
                    if (group[i] == '1')
                    {
                        sb.Append('0');
                        isWhite = true;
                    }
                    else
                    {
                        sb.Append(isWhite ? '1' : '0');
                        isWhite = !isWhite;
                    }
                }
            }

                //fill the start
            for (int i = 0; i < 4; i++)
            {
                // The four modules at each end are always light, matching the empty ends of row
                // two.
                sb[i] = '0';

                //fill the end
                sb[ISBNlength - (i + 1)] = '0';
            }

            if (isEven)
            {
                return UnitConverter.ReverseString(sb.ToString());
            }
            else
            {
                return sb.ToString();
            }

        }

        /// <summary>
        /// numZeroes counts the length of the current run of non-'0' characters. A trailing run is
        /// flushed after the loop, and an empty input gives an empty string.
        /// </summary>
        string EncodeRunLengths(string value)
        {
            StringBuilder sb = new StringBuilder();
            int numZeroes = 0;
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '0')
                {
                    if (numZeroes > 0)
                    {
                        sb.Append(numZeroes.ToString());
                        numZeroes = 0;
                    }
                    sb.Append('0');
                }
                else
                {
                    numZeroes += 1;
                }
            }

            if (numZeroes > 0)
            {
                sb.Append(numZeroes.ToString());
            }

            return sb.ToString();
        }

    }
