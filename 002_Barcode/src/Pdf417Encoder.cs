/*
 * Turns a text into a string of '0' and '1' characters sized to fit a chosen layout. EncodeText
 * first picks one of three header routes from the leading characters of the data. Each route
 * writes header bits and decides which part of the text is left over. That remainder runs through
 * a loop that switches among three character modes (cType 1 to 3), each with its own bit table
 * among the private helpers. iSelectPosition gives the capacity of the smallest layout that holds
 * the current bit count, and for m == 3 it also derives rows, columns and error level. Padding
 * then fills the rest of the capacity. Throughout, 'È' (code 200) marks a separator.
 */
using System;
using System.Linq;
using System.Text;

/// <summary>
/// Encodes data into the binary bit stream of a stacked composite component.
/// </summary>
internal sealed class Pdf417Encoder
{
    /// <summary>
    /// The class holds no instance state; every member that does work is static.
    /// </summary>
    public Pdf417Encoder()
    {
    }

    /// <summary>
    /// EncodeText stores its input here and reads it for the rest of the call. Because the field is
    /// static, the value outlives the call and is shared by all callers.
    /// </summary>
    private static string s = null;

    /// <summary>
    /// m selects how iSelectPosition sizes the result (1, 2 or 3), and e is the starting rows value
    /// passed to it. Only when m is 3 are rows, columns and error level re-derived and returned;
    /// otherwise those fields stay 0.
    /// </summary>
    internal static EncodedText EncodeText(string data, short m, short e)
    {
        // iE, iA and iB carry rows, columns and error level between the two sizing calls below; iA
        // and iB start at 0.
        short iE = e;
        short iA = 0;
        short iB = 0;


        s = data;
        // binary is the output; its Length is treated as the bit count by both sizing calls, so
        // every appended piece must be one character per bit.
        StringBuilder binary = new StringBuilder();
        int pos = 0;
        // Index of the first separator at or after index 2 (route 3 only), or -1 if there is none.
        int cPos = -1;
        // Current mode of the main loop. Mode 1 encodes digit pairs, mode 2 uses the
        // iGetLabelCode128ACharBinary table, and mode 3 uses the iGetCode128BCharBinary table. The
        // loop starts in mode 1.
        short cType = 1;
        // bs collects whatever the header route leaves for the mode loop; it may be the whole
        // input, a tail of it, or empty.
        StringBuilder bs = new StringBuilder();
        int codeSystem = 1;
        // isls records which of three encodings the mixed branch chose for the characters after
        // its letter. iclsE and iclsX mark which of two prefixes follows the separator.
        int isls = 0;
        bool iclsE = false;
        bool iclsX = false;
        // Route 2 needs one of two resource prefixes and at least eight characters, because it
        // reads six characters from index 2. Route 3 needs a third prefix. Any other input takes
        // route 1.
        if ((s.StartsWith(StringResources.LoadString(-234160177)) || s.StartsWith(StringResources.LoadString(-234160168))) && s.Length >= 8)
            codeSystem = 2;
        else if (s.StartsWith(StringResources.LoadString(-234160159)))
            codeSystem = 3;

        if (codeSystem == 1)
        {
            // Route 1 writes a single '0' bit and leaves all of the data to the mode loop.
            binary.Append('0');
            bs.Append(s);
        }
        else if (codeSystem == 2)
        {
            binary.Append(StringResources.LoadString(-234160150));
            if (s.StartsWith(StringResources.LoadString(-234160177)) || s.StartsWith(StringResources.LoadString(-234160168)))
            {
                String gsCode = s.Substring(2, 6);
                // The six characters are read as three two-digit numbers a, b and c and packed as
                // a*384 + (b-1)*32 + c. For "010203" that gives 384 + 32 + 3 = 419, written as
                // 0000000110100011. Non-digits here make int.Parse throw.
                int gs1Value = (int.Parse(gsCode.Substring(0, 2)) * 384) + ((int.Parse(gsCode.Substring(2, 2)) - 1) * 32) + (int.Parse(gsCode.Substring(4, 2)));
                binary.Append(iGetBinary(gs1Value, 16));
                // Which of two resource codes is written depends only on whether the second
                // character is '1'.
                binary.Append((s[1] == '1' ? StringResources.LoadString(-234165748) : StringResources.LoadString(-234166784)));
                // The prefix and the six digits, eight characters in all, are now consumed.
                pos = 8;

                // If the next two characters match the resource string written at the start of
                // this route, they are skipped; otherwise a separator is queued ahead of the rest.
                if (s.Length - pos >= 2 && s.Substring(pos, 2) == StringResources.LoadString(-234160150))
                    pos += 2;
                else
                    bs.Append('È');
            }
            else
            {
                binary.Append(StringResources.LoadString(-234160177));
                pos = 2;
            }
            bs.Append(s.Substring(pos));
        }
        else if (codeSystem == 3)
        {
            // s1 is the text from index 2 up to the separator, or to the end if there is no
            // separator.
            cPos = s.IndexOf('È', 2);
            String s1 = cPos == -1 ? s.Substring(2) : s.Substring(2, cPos - 2);
            int l = s1.Length;
            if (l > 0)
            {
                String s2 = l >= 4 ? s1.Substring(0, 4) : s1;
                bool isMix = false;
                int numDigits1 = 0;
                int k;
                // The scan looks at up to four characters. It accepts a run of digits whose first
                // digit is not '0', and sets isMix only if the run ends in an uppercase letter,
                // which is also counted. For example, "12A34" gives isMix true and numDigits1 3,
                // while "0A" and "1234" give false.
                for (k = 0; k < s2.Length; k++)
                    if (iIsUpperCaseNumeric(s2[k]))
                    {
                        isMix = true;
                        numDigits1++;
                        break;
                    }
                    else if ((k == 0 && iIsNonZero(s2[k])) || (k > 0 && iIsDigit(s2[k])))
                        numDigits1++;
                    else
                    {
                        isMix = false;
                        break;
                    }

                if (isMix)
                {
                    binary.Append(StringResources.LoadString(-234160177));
                    pos += 2;
                    // nums is everything after that letter, up to the separator.
                    String nums = s1.Substring(numDigits1);
                    int numUpper = 0;
                    int numSymbols = 0;
                    int numDigits = 0;
                    // Each character of nums must be an uppercase letter, a digit, or one of * , -
                    // . /; anything else throws.
                    for (k = 0; k < l - numDigits1; k++)
                    {
                        if (iIsUpperCaseNumeric(nums[k]))
                            numUpper++;
                        else if (iIsDigit(nums[k]))
                            numDigits++;
                        else if (iIsALowerCaseNumeric(nums[k]))
                            numSymbols++;
                        else
                            throw new ArgumentOutOfRangeException(StringResources.LoadString(-234160141));
                    }

                    // The content decides the encoding of nums. Any symbol gives isls 1, more
                    // letters than digits give isls 2, and otherwise isls 3. Each choice writes
                    // its own selector bits.
                    if (numSymbols > 0)
                    {
                        binary.Append('0');
                        isls = 1;
                    }
                    else if (numUpper > numDigits)
                    {
                        binary.Append(StringResources.LoadString(-234160177));
                        isls = 2;
                    }
                    else
                    {
                        binary.Append(StringResources.LoadString(-234160150));
                        isls = 3;
                    }

                    // When a separator exists and the text after it starts with one of two
                    // resource prefixes, that prefix's code is written and flagged. In every other
                    // case a single '0' bit is written.
                    if (cPos > -1)
                        if (s.Substring(cPos + 1).StartsWith(StringResources.LoadString(-234160249)) || s.Substring(cPos + 1).StartsWith(StringResources.LoadString(-234160240)))
                        {
                            if (s.Substring(cPos + 1).StartsWith(StringResources.LoadString(-234160249)))
                            {
                                binary.Append(StringResources.LoadString(-234160150));
                                iclsE = true;
                            }
                            else
                            {
                                binary.Append(StringResources.LoadString(-234160177));
                                iclsX = true;
                            }
                        }
                        else
                            binary.Append('0');
                    else
                        binary.Append('0');
                    pos += numDigits1;
                    // The digits before the letter become au_pfx, or 0 when the letter comes
                    // first. With at most three digits the value stays below 1000, so 10 bits
                    // always hold it; for example, "12A" gives 12.
                    int au_pfx = numDigits1 == 1 ? 0 : int.Parse(s1.Substring(0, numDigits1 - 1));
                    String indc = StringResources.LoadString(-234160229);
                    // The short form applies when au_pfx < 31 and the letter occurs in indc: 5
                    // bits of au_pfx plus 4 bits of the letter's index in indc. Otherwise a marker
                    // is written, then 10 bits of au_pfx and 5 bits of the letter minus 'A', so
                    // 'C' gives 00010.
                    if (au_pfx < 31 && indc.IndexOf(s1[numDigits1 - 1]) > -1)
                    {
                        binary.Append(iGetBinary(au_pfx, 5));
                        binary.Append(iGetBinary(indc.IndexOf(s1[numDigits1 - 1]), 4));
                    }
                    else
                    {
                        binary.Append(StringResources.LoadString(-234160206));
                        binary.Append(iGetBinary(au_pfx, 10));
                        binary.Append(iGetBinary((byte)s1[numDigits1 - 1] - 65, 5));
                    }
                    // With isls 2, letters take 5 bits ('A' = 0) and digits take 6 bits as code +
                    // 4, so '0' (48) gives 52, or 110100. Because pos advances once per character,
                    // it ends exactly at the separator.
                    if (isls == 2)
                    {
                        for (k = 0; k < nums.Length; k++)
                        {
                            if (iIsUpperCaseNumeric(nums[k]))
                                binary.Append(iGetBinary((byte)nums[k] - 65, 5));
                            else
                                binary.Append(iGetBinary((byte)nums[k] + 4, 6));
                            pos++;
                        }
                        if (cPos > -1)
                        {
                            binary.Append(StringResources.LoadString(-234160206));
                            // Skips the separator plus 2 characters when iclsE is set, or 4 when
                            // iclsX is set, so bs receives only the data after them.
                            pos += 1 + (iclsE ? 2 : iclsX ? 4 : 0);
                        }
                        bs.Append(s.Substring(pos));
                    }
                    else if (isls == 1)
                    {
                        for (k = 0; k < nums.Length; k++)
                        {
                            // With isls 1, every character uses the mode-2 table, and so does the
                            // separator.
                            binary.Append(iGetLabelCode128ACharBinary(nums[k]));
                            pos++;
                        }
                        if (cPos > -1)
                        {
                            binary.Append(iGetLabelCode128ACharBinary('È'));
                            pos += 1 + (iclsE ? 2 : iclsX ? 4 : 0);
                        }
                        bs.Append(s.Substring(pos));
                    }
                    else
                    {
                        // With isls 3, nothing more is written here; nums, the separator and the
                        // following data go to the mode loop instead.
                        bs.Append(nums);
                        if (cPos > -1)
                            bs.Append('È');
                        // The data after the separator follows. When an E or X form was flagged,
                        // the matching prefix after the separator is skipped.
                        if (iclsE)
                            bs.Append(s.Substring(cPos + 1 + 2));
                        else if (iclsX)
                            bs.Append(s.Substring(cPos + 1 + 4));
                        else if (cPos > -1)
                            bs.Append(s.Substring(cPos + 1));
                    }
                }
                else
                    bs.Append(s);
            }
            else
                bs.Append(s);
        }

        // Each pass of the loop checks the three mode blocks in order. A switch from mode 1 to 2,
        // or from 2 to 3, lets the next block handle the same character in that same pass.
        string numbersBuilder = bs.ToString();
        int numbersLenInitial = numbersBuilder.Length;
        if (numbersLenInitial > 0)
        {
            int position = 0;
            while (position < numbersLenInitial)
            {
                if (cType == 1)
                {
                    // In mode 1, a next pair that is not numeric (see iAreCode128CDigits) writes a
                    // latch code and hands the pair to mode 2.
                    if ((numbersLenInitial - position) >= 2 && !iAreCode128CDigits(numbersBuilder.Substring(position, 2)))
                    {
                        binary.Append(StringResources.LoadString(-234160194));
                        cType = 2;
                    }
                    else if (numbersLenInitial - position == 1)
                        if (iIsDigit(numbersBuilder[position]))
                        {
                            // For a lone final digit, the capacity for the bits so far is looked
                            // up. If 4 to 6 bits remain, the digit is written as digit + 1 in 4
                            // bits and zero-padded to fill them exactly; for example, '7' with 5
                            // bits left gives 10000. Otherwise the digit is paired with a
                            // separator.
                            CodeLayout setA = iSelectPosition(m, iE, binary.Length, iA, iB);
                            if (m == 3)
                            {
                                iE = setA.Rows;
                                iA = setA.Columns;
                                iB = setA.ErrorLevel;
                            }
                            int positions = setA.TotalBits;
                            // -1 means no layout is large enough for the bits written so far.
                            if (positions == -1)
                                throw new ArgumentOutOfRangeException();
                            int fillStart = positions - binary.Length;
                            if (fillStart >= 4 && fillStart <= 6)
                            {
                                String fb = iGetBinary(numbersBuilder[position] - '0' + 1, 4);
                                binary.Append(fb.PadRight(fillStart, '0'));
                                position++;
                            }
                            else
                            {
                                binary.Append(iGetNumericPairBinary(numbersBuilder[position], 'È'));
                                position++;
                            }
                        }
                        else
                        {
                            binary.Append(StringResources.LoadString(-234160194));
                            cType = 2;
                        }
                    else
                    {
                        // Two digits, or a digit next to a separator, become one 7-bit value
                        // through iGetNumericPairBinary.
                        binary.Append(iGetNumericPairBinary(numbersBuilder[position], numbersBuilder[position + 1]));
                        position += 2;
                    }
                }
                if (cType == 2)
                {
                    // In mode 2, the separator is written with the mode-2 table and the loop
                    // returns to mode 1.
                    if (numbersBuilder[position] == 200)
                    {
                        binary.Append(iGetLabelCode128ACharBinary(numbersBuilder[position]));
                        position++;
                        cType = 1;
                    }
                    else if (iAreLowerCaseAndSymbols(numbersBuilder[position]))
                    {
                        // Lowercase letters and the listed symbols need mode 3, so a latch code is
                        // written without consuming the character.
                        binary.Append(StringResources.LoadString(-234160311));
                        cType = 3;
                    }
                    else if (numbersLenInitial - position >= 6 && iAreCode128CDigits(numbersBuilder.Substring(position, 2)) && iAreCode128CDigits(numbersBuilder.Substring(position + 2, 2)) && iAreCode128CDigits(numbersBuilder.Substring(position + 4, 2)))
                    {
                        // Reached when the next six characters form three numeric pairs; a latch
                        // code returns the loop to mode 1.
                        binary.Append(StringResources.LoadString(-234160299));
                        cType = 1;
                    }
                    else if (numbersLenInitial - position >= 4 && iAreAllCode128CDigits(numbersBuilder.Substring(position)))
                    {
                        // Reached when at least four characters remain and the whole remaining
                        // text, of even length, consists of numeric pairs.
                        binary.Append(StringResources.LoadString(-234160299));
                        cType = 1;
                    }
                    else
                    {
                        // Any other character uses the mode-2 table; a character that table lacks
                        // yields an empty string but is still consumed.
                        binary.Append(iGetLabelCode128ACharBinary(numbersBuilder[position]));
                        position++;
                    }
                }
                if (cType == 3)
                {
                    if (numbersBuilder[position] == 200)
                    {
                        // In mode 3, the separator is written with the mode-3 table and the loop
                        // stays in mode 3.
                        binary.Append(iGetCode128BCharBinary(numbersBuilder[position]));
                        position++;
                    }
                    else
                    {
                        // ur stays true when none of the next ten characters (fewer near the end)
                        // is a lowercase letter or listed symbol. ureL is the end of that scan;
                        // for example, position 3 in a 20-character text scans indexes 3 to 12.
                        bool ur = true;
                        int ureL = numbersLenInitial - position;
                        if (ureL >= 10)
                            ureL = position + 10;
                        else
                            ureL = numbersLenInitial;

                        for (int k = position; k < ureL; k++)
                            if (iAreLowerCaseAndSymbols(numbersBuilder[k]))
                            {
                                ur = false;
                                break;
                            }
                        if (ur)
                        {
                            // With no such character ahead, mode 1 is chosen when at least four
                            // characters remain and the first two of them form a numeric pair.
                            // Mode 2 is chosen when at least five remain. Otherwise the character
                            // is written in mode 3.
                            if (position + 4 <= numbersLenInitial && iAreCode128CDigits(numbersBuilder.Substring(position, 4)))
                            {
                                binary.Append(StringResources.LoadString(-234160299));
                                cType = 1;
                            }
                            else if ((position + 5 <= numbersLenInitial))
                            {
                                binary.Append(StringResources.LoadString(-234160311));
                                cType = 2;
                            }
                            else
                            {
                                binary.Append(iGetCode128BCharBinary(numbersBuilder[position]));
                                position++;
                            }
                        }
                        else
                        {
                            // A lowercase letter or symbol inside the look-ahead keeps this
                            // character in mode 3.
                            binary.Append(iGetCode128BCharBinary(numbersBuilder[position]));
                            position++;
                        }
                    }
                }
            }
        }
        // Final sizing on the complete bit string. For m == 3 it starts from the rows found by the
        // earlier sizing call, if that call ran.
        CodeLayout setA1 = iSelectPosition(m, iE, binary.Length, iA, iB);
        if (m == 3)
        {
            iE = setA1.Rows;
            iA = setA1.Columns;
            iB = setA1.ErrorLevel;
        }
        int positions1 = setA1.TotalBits;
        if (positions1 == -1)
            throw new ArgumentOutOfRangeException();
        // fillStart1 is the number of padding bits needed to reach the layout's capacity.
        int fillStart1 = positions1 - binary.Length;
        int j = 0;
        while (j < fillStart1)
        {
            // Mode 1 can occur only on the first pass, because this branch either ends the loop or
            // leaves mode 1, so j is still 0 here. Up to 4 bits take the resource code zero-padded
            // to that width; a larger gap takes a latch to mode 2 that is counted as 4 bits.
            if (cType == 1)
            {
                if (fillStart1 <= 4)
                {
                    binary.Append(StringResources.LoadString(-234165748).PadRight(fillStart1, '0'));
                    break;
                }
                else
                {
                    binary.Append(StringResources.LoadString(-234160194));
                    j = j + 4;
                    cType = 2;
                }
            }
            else
            {
                // In mode 2 or 3, whole 5-bit padding codes are added while they fit, and the last
                // gap takes only the leading characters of that code.
                if ((fillStart1 - j) >= 5)
                {
                    binary.Append(StringResources.LoadString(-234160311));
                    j = j + 5;
                }
                else
                {
                    binary.Append(StringResources.LoadString(-234160311).Substring(0, fillStart1 - j));
                    break;
                }
            }
        }
        // rs starts at its defaults, so Rows, Columns and ErrorLevel stay 0 unless m is 3.
        EncodedText rs = default(EncodedText);
        if (m == 3)
        {
            rs.Rows = iE;
            rs.Columns = iA;
            rs.ErrorLevel = iB;
        }
        rs.Codewords = binary.ToString();
        return rs;
    }

    /// <summary>
    /// Returns the capacity in bits of the smallest layout that holds currentLen bits. Modes 1 and
    /// 2 use fixed lists chosen by rows; mode 3 computes the layout.
    /// </summary>
    private static CodeLayout iSelectPosition(short inMode, short rows, int currentLen, short columns, short errorLevel)
    {
        CodeLayout result;
        result = default(CodeLayout);
        int positions = -1;
        // Each later, smaller threshold overrides the earlier one, so the smallest listed size not
        // below currentLen wins. For example, mode 1, rows 2 and 100 bits give 108. Longer input
        // leaves -1. Mode 1 has lists for rows 2, rows 3, and any other value.
        if (inMode == 1)
        {
            if (rows == 2)
            {
                if (currentLen > 167)
                    positions = -1;
                if (currentLen <= 167)
                    positions = 167;
                if (currentLen <= 138)
                    positions = 138;
                if (currentLen <= 118)
                    positions = 118;
                if (currentLen <= 108)
                    positions = 108;
                if (currentLen <= 88)
                    positions = 88;
                if (currentLen <= 78)
                    positions = 78;
                if (currentLen <= 59)
                    positions = 59;
            }
            else if (rows == 3)
            {
                if (currentLen > 167)
                    positions = -1;
                if (currentLen <= 167)
                    positions = 167;
                if (currentLen <= 138)
                    positions = 138;
                if (currentLen <= 118)
                    positions = 118;
                if (currentLen <= 98)
                    positions = 98;
                if (currentLen <= 78)
                    positions = 78;
            }
            else
            {
                if (currentLen > 197)
                    positions = -1;
                if (currentLen <= 197)
                    positions = 197;
                if (currentLen <= 167)
                    positions = 167;
                if (currentLen <= 138)
                    positions = 138;
                if (currentLen <= 108)
                    positions = 108;
                if (currentLen <= 78)
                    positions = 78;
            }
        }
        else if (inMode == 2)
        {
            // Mode 2 has lists only for rows 2, 3 and 4. Any other rows value, like any inMode
            // other than 1, 2 or 3, leaves -1.
            if (rows == 2)
            {
                if (currentLen > 336)
                    positions = -1;
                if (currentLen <= 336)
                    positions = 336;
                if (currentLen <= 296)
                    positions = 296;
                if (currentLen <= 256)
                    positions = 256;
                if (currentLen <= 208)
                    positions = 208;
                if (currentLen <= 160)
                    positions = 160;
                if (currentLen <= 104)
                    positions = 104;
                if (currentLen <= 56)
                    positions = 56;
            }
            else if (rows == 3)
            {
                if (currentLen > 768)
                    positions = -1;
                if (currentLen <= 768)
                    positions = 768;
                if (currentLen <= 648)
                    positions = 648;
                if (currentLen <= 536)
                    positions = 536;
                if (currentLen <= 416)
                    positions = 416;
                if (currentLen <= 304)
                    positions = 304;
                if (currentLen <= 208)
                    positions = 208;
                if (currentLen <= 152)
                    positions = 152;
                if (currentLen <= 112)
                    positions = 112;
                if (currentLen <= 72)
                    positions = 72;
                if (currentLen <= 32)
                    positions = 32;
            }
            else if (rows == 4)
            {
                if (currentLen > 1184)
                    positions = -1;
                if (currentLen <= 1184)
                    positions = 1184;
                if (currentLen <= 1016)
                    positions = 1016;
                if (currentLen <= 840)
                    positions = 840;
                if (currentLen <= 672)
                    positions = 672;
                if (currentLen <= 496)
                    positions = 496;
                if (currentLen <= 352)
                    positions = 352;
                if (currentLen <= 264)
                    positions = 264;
                if (currentLen <= 208)
                    positions = 208;
                if (currentLen <= 152)
                    positions = 152;
                if (currentLen <= 96)
                    positions = 96;
                if (currentLen <= 56)
                    positions = 56;
            }
        }
        else if (inMode == 3)
        {
            int[] sizeP52 = new int[] { 48, 176, 352, 927, 0 };
            int numArea;
            // Bits are rounded up to bytes; each full group of six bytes counts as five, and
            // leftover bytes count one each. For example, 100 bits give 13 bytes and 2*5 + 1 = 11.
            int bytesNeeded = (currentLen + 7) / 8;
            int numLeftoverBytes = bytesNeeded / 6 * 5 + bytesNeeded % 6;
            numArea = 0;
            // The errorLevel argument is replaced here. It doubles from 8 to 64 while stepping
            // through the sizeP52 limits, stopping once leftover plus error level fits. For 11,
            // the first check (19 <= 48) keeps 8. Past 64 nothing fits and an exception is thrown.
            errorLevel = 8;
            for (; errorLevel <= 64; errorLevel *= 2)
            {
                if ((numLeftoverBytes + errorLevel) <= sizeP52[numArea])
                    break;
                numArea++;
            }
            if (errorLevel > 64)
                throw new ArgumentOutOfRangeException();
            // rows drops from its incoming value until rows + 4 <= 4 * columns, where columns is
            // the rounded-up share of 3 + leftover + error level per row, with a minimum of 3.
            // Starting from rows 30 with 11 and 8, rows falls to 8 and columns is 3.
            rows++;
            do
            {
                rows--;
                columns = (short)Math.Max(3, (3 + numLeftoverBytes + errorLevel + rows - 1) / rows);
                if (columns > 90)
                    throw new ArgumentOutOfRangeException();
            } while ((rows + 4) > (columns * 4));
            // With three columns, rows becomes ceil((3 + leftover + error level) / 3), with a
            // minimum of 4; for the example, (22 + 2) / 3 = 8.
            if (columns == 3)
                rows = (short)Math.Max(4, (3 + numLeftoverBytes + errorLevel + 2) / 3);
            // The capacity reverses the earlier grouping. For the example, 8*3 - 1 - 2 - 8 = 13
            // units give (13/5)*6 + 13%5 = 15 bytes, or 120 bits.
            numLeftoverBytes = (rows * columns) - 1 - 2 - errorLevel;
            bytesNeeded = (numLeftoverBytes / 5) * 6 + numLeftoverBytes % 5;
            positions = bytesNeeded * 8;
            result.Rows = rows;
            result.Columns = columns;
            result.ErrorLevel = errorLevel;
        }
        result.TotalBits = positions;
        return result;
    }

    /// <summary>
    /// Returns the binary digits of v left-padded with '0' to o characters; a value that needs more
    /// digits keeps them all.
    /// </summary>
    private static string iGetBinary(int v, int o)
    {
        return Convert.ToString(v, 2).PadLeft(o, '0');
    }

    private static bool iIsUpperCaseNumeric(char c)
    {
        return c >= 'A' && c <= 'Z';
    }

    /// <summary>
    /// True for '1' to '9' only (codes 49 to 57).
    /// </summary>
    private static bool iIsNonZero(char c)
    {
        return c >= 49 && c <= 57;
    }

    private static bool iIsDigit(char c)
    {
        return c >= '0' && c <= '9';
    }

    /// <summary>
    /// True only for the five symbols * , - . /.
    /// </summary>
    private static bool iIsALowerCaseNumeric(char c)
    {
        switch (c)
        {
            case '*':
                return true;
            case ',':
                return true;
            case '-':
                return true;
            case '.':
                return true;
            case '/':
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Mode-2 table. Digits are code - 43 in 5 bits ('0' gives 00101), and uppercase letters are
    /// code - 33 in 6 bits ('A' gives 100000). The separator and the five symbols map to resource
    /// codes, and anything else gives an empty string.
    /// </summary>
    private static string iGetLabelCode128ACharBinary(char c)
    {
        if (iIsDigit(c))
        {
            return iGetBinary((byte)c - 43, 5);
        }
        else if (iIsUpperCaseNumeric(c))
        {
            return iGetBinary((byte)c - 33, 6);
        }
        else if (c == 200)
        {
            return StringResources.LoadString(-234160289);
        }
        else if (c == '*')
        {
            return StringResources.LoadString(-234160277);
        }
        else if (c == ',')
        {
            return StringResources.LoadString(-234160264);
        }
        else if (c == '-')
        {
            return StringResources.LoadString(-234160379);
        }
        else if (c == '.')
        {
            return StringResources.LoadString(-234160366);
        }
        else if (c == '/')
        {
            return StringResources.LoadString(-234160353);
        }
        return string.Empty;
    }

    /// <summary>
    /// Reads only the first two characters, so c must have at least two. Returns true for two
    /// digits or a digit next to a separator, and false for two separators.
    /// </summary>
    private static bool iAreCode128CDigits(string c)
    {
        if (iIsDigit(c[0]) && iIsDigit(c[1]))
        {
            return true;
        }
        else if (iIsDigit(c[0]) && c[1] == 200)
        {
            return true;
        }
        else if (c[0] == 200 && iIsDigit(c[1]))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The separator counts as 10, and a pair maps to 11*a + b + 8. For example, "12" gives 21
    /// (0010101) and "5È" gives 73. The largest pair allowed by iAreCode128CDigits, "È9", gives
    /// 127, which still fits in 7 bits.
    /// </summary>
    private static string iGetNumericPairBinary(char x, char y)
    {
        int a = (x == 200 ? 10 : (byte)x - 48);
        int b = (y == 200 ? 10 : (byte)y - 48);
        return iGetBinary(11 * a + b + 8, 7);
    }

    /// <summary>
    /// True for a to z, space and the listed punctuation; in the main loop, these characters force
    /// mode 3.
    /// </summary>
    private static bool iAreLowerCaseAndSymbols(char x)
    {
        if (x >= 'a' && x <= 'z')
        {
            return true;
        }
        else if (x == '!')
        {
            return true;
        }
        else if (x == '"')
        {
            return true;
        }
        else if (x == '%')
        {
            return true;
        }
        else if (x == '&')
        {
            return true;
        }
        else if (x == '\'')
        {
            return true;
        }
        else if (x == '(')
        {
            return true;
        }
        else if (x == ')')
        {
            return true;
        }
        else if (x == '+')
        {
            return true;
        }
        else if (x == ':')
        {
            return true;
        }
        else if (x == ';')
        {
            return true;
        }
        else if (x == '<')
        {
            return true;
        }
        else if (x == '=')
        {
            return true;
        }
        else if (x == '>')
        {
            return true;
        }
        else if (x == '?')
        {
            return true;
        }
        else if (x == '_')
        {
            return true;
        }
        else if (x == ' ')
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Mode-3 table. Digits are as in mode 2, while uppercase letters are code - 1 and lowercase
    /// letters are code - 7 in 7 bits ('A' gives 1000000, 'a' gives 1011010). The separator is as
    /// in mode 2, and each symbol takes an 8-bit value from 0xE8 upward in the order listed.
    /// </summary>
    private static string iGetCode128BCharBinary(char c)
    {
        if (iIsDigit(c))
        {
            return iGetBinary((byte)c - 43, 5);
        }
        else if (iIsUpperCaseNumeric(c))
        {
            return iGetBinary((byte)c - 1, 7);
        }
        else if (c == 200)
        {
            return StringResources.LoadString(-234160289);
        }
        else if (c >= 'a' && c <= 'z')
        {
            return iGetBinary((byte)c - 7, 7);
        }
        else if (c == '!')
        {
            return iGetBinary((int)('\xE8'), 8);
        }
        else if (c == '"')
        {
            return iGetBinary((int)('\xE9'), 8);
        }
        else if (c == '%')
        {
            return iGetBinary((int)('\xEA'), 8);
        }
        else if (c == '&')
        {
            return iGetBinary((int)('\xEB'), 8);
        }
        else if (c == '\'')
        {
            return iGetBinary((int)('\xEC'), 8);
        }
        else if (c == '(')
        {
            return iGetBinary((int)('\xED'), 8);
        }
        else if (c == ')')
        {
            return iGetBinary((int)('\xEE'), 8);
        }
        else if (c == '*')
        {
            return iGetBinary((int)('\xEF'), 8);
        }
        else if (c == '+')
        {
            return iGetBinary((int)('\xF0'), 8);
        }
        else if (c == ',')
        {
            return iGetBinary((int)('\xF1'), 8);
        }
        else if (c == '-')
        {
            return iGetBinary((int)('\xF2'), 8);
        }
        else if (c == '.')
        {
            return iGetBinary((int)('\xF3'), 8);
        }
        else if (c == '/')
        {
            return iGetBinary((int)('\xF4'), 8);
        }
        else if (c == ':')
        {
            return iGetBinary((int)('\xF5'), 8);
        }
        else if (c == ';')
        {
            return iGetBinary((int)('\xF6'), 8);
        }
        else if (c == '<')
        {
            return iGetBinary((int)('\xF7'), 8);
        }
        else if (c == '=')
        {
            return iGetBinary((int)('\xF8'), 8);
        }
        else if (c == '>')
        {
            return iGetBinary((int)('\xF9'), 8);
        }
        else if (c == '?')
        {
            return iGetBinary((int)('\xFA'), 8);
        }
        else if (c == '_')
        {
            return iGetBinary((int)('\xFB'), 8);
        }
        else if (c == ' ')
        {
            return iGetBinary((int)('\xFC'), 8);
        }
        return string.Empty;
    }

    /// <summary>
    /// Odd lengths return false at once; otherwise every pair must pass iAreCode128CDigits. An
    /// empty string returns true.
    /// </summary>
    private static bool iAreAllCode128CDigits(string l)
    {
        bool result = true;
        if (l.Length % 2 != 0)
            return false;

        for (int u = 0; u < l.Length; u += 2)
        {
            if (!iAreCode128CDigits(l.Substring(u, 2)))
            {
                result = false;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Result of EncodeText: Codewords holds the bit string, and Rows, Columns and ErrorLevel are
    /// filled only for m == 3.
    /// </summary>
    internal struct EncodedText
    {
        internal string Codewords;
        internal int Rows;
        internal int Columns;
        internal int ErrorLevel;
    }

    /// <summary>
    /// TotalBits is -1 when no layout can hold the bits.
    /// </summary>
    private struct CodeLayout
    {
        internal int TotalBits;
        internal short Rows;
        internal short Columns;
        internal short ErrorLevel;
    }
}
