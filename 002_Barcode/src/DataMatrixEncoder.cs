/*
 * Turns the barcode's Data string into an ECC200 Data Matrix symbol and adds its dark modules to
 * the canvas. Validate checks the input and calls DrawModules, which calls CreateSymbol before
 * drawing anything. CreateSymbol runs the build in order: ParseBigNumbers turns the text into byte
 * values and marker values, and ComputeEncodingSpace encodes them as ASCII, C40, Text or Base 256
 * codewords, switching modes in Auto by a look-ahead cost estimate. CreateSymbol then pads the
 * data, adds error correction per block, places every bit in the mapping matrix and frames the
 * regions with finder and timing patterns. The stages pass their results through instance fields
 * (parsed values, codeword list, big-number map, bit map, module grid), and each stage reads what
 * the stage before it left there.
 */
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Takes the data, bar-width adjustment, canvas and DrawBar from BarcodeBase, and keeps every
/// intermediate result of the build in its own fields.
/// </summary>
internal class DataMatrixEncoder : BarcodeBase
{
    /// <summary>
    /// Requested encodation. Auto lets ComputeEncodingSpace switch modes as it goes, and any other
    /// value fixes the mode. ComputeEncodingSpace overwrites it with Ascii whenever a ~7 big number
    /// was parsed.
    /// </summary>
    private Neodynamic.WP.Barcode.DataMatrixEncoding encodingMode;
    /// <summary>
    /// When true, ParseBigNumbers reads the sequences ~1, ~d, ~h, ~3, ~5, ~6, ~~ and ~7 as control
    /// values instead of plain text.
    /// </summary>
    private bool allowToParseTildeSequences;

    /// <summary>
    /// Data codewords followed by the interleaved error correction codewords. ApplyErrorCorrection
    /// turns codeword n, counted from 1, into the bit keys n*10+1 to n*10+8.
    /// </summary>
    internal int[] codewords;

    //size of the mapping matrix (CalUsed rows, CalSize columns), set by CreateSymbol()
    int CalSize, CalUsed;

    //size of the whole symbol, including finder and timing patterns
    int symbolRows, symbolColumns;

    //mapping matrix filled by the placement algorithm
    private int[] placement;

    //final module grid, 1 means a dark module
    private int[,] displayGrid;

    /// <summary>
    /// Parsed input: byte values 0 to 255, plus the marker 1001 for FNC1 and the marker 1002 for a
    /// big number whose value is kept in CalibrictBigNumberChars.
    /// </summary>
    private int[] m_dataSt;
    /// <summary>
    /// Index of the first parsed value still to be encoded, after CreateSymbol has turned leading
    /// header values into codewords.
    /// </summary>
    private int m_dataStart;
    /// <summary>
    /// Vertical drawing position, advanced by one module height for each row that DrawModules
    /// walks.
    /// </summary>
    private double currentY;
    /// <summary>
    /// Left edge of the last dark module drawn.
    /// </summary>
    private double lastModuleX;
    /// <summary>
    /// Side length of one square module. The constructor sets it to twice
    /// UnitConverter.InchPerPixel().
    /// </summary>
    private double m_moduleSize;

    //represents the current encodation mode
    int OpersCount = 1;

    /// <summary>
    /// Maps the position of each 1002 marker in the parsed values to the six-digit number read from
    /// its ~7 sequence. ComputeEncodingSpace looks the number up by that same position.
    /// </summary>
    Dictionary<int, long> CalibrictBigNumberChars = new Dictionary<int, long>();

    /// <summary>
    /// Row of the symbols table to use, or -1 to let CreateSymbol pick the smallest symbol that
    /// fits.
    /// </summary>
    private int format = -1;
    /// <summary>
    /// Position of this symbol in a structured append series, counted from 1. The value -1 means
    /// not set.
    /// </summary>
    private int structuredAppendIndex = -1;
    /// <summary>
    /// Number of symbols in the series. CreateSymbol writes the structured append header only when
    /// this is above 1, and ParseBigNumbers accepts ~3, ~5 and ~6 only when it is 1 or less.
    /// </summary>
    private int structuredAppendCount = -1;
    /// <summary>
    /// Six-digit series identifier. Each three-digit half must be 1 to 254. The default comes from
    /// a string resource.
    /// </summary>
    private string structuredAppendId = StringResources.LoadString(-234163348);

    /// <summary>
    /// Data codewords in symbol order. CreateSymbol and ComputeEncodingSpace build it up, and
    /// CreateSymbol then pads it to the symbol's data capacity.
    /// </summary>
    private List<int> m_codewordsStorage = new List<int>();
    /// <summary>
    /// Value of every codeword bit, keyed datum*10+bit with bit 1 the most significant. These match
    /// the keys PlaceModules writes into the mapping matrix.
    /// </summary>
    private Dictionary<int, bool> bitValues = new Dictionary<int, bool>();
    /// <summary>
    /// Converts each input character to bytes. A character outside ASCII yields several values
    /// above 127; for example, é gives 195 and 169.
    /// </summary>
    private Encoding m_textEncoding = Encoding.UTF8;

    public DataMatrixEncoder()
    {
        m_moduleSize = UnitConverter.InchPerPixel() * 2d;
        lastModuleX = 0d;
    }

    /*
     * ECC200 symbol sizes. The first 24 are square, the last 6 are rectangular.
     * Columns: symbol rows, symbol columns, data region rows, data region columns,
     * data region count, mapping rows, mapping columns, data codewords,
     * error codewords, data codewords per block, error codewords per block, blocks
     */
    static readonly short[,] symbols =
        {
        {     10,   10,    8, 8, 1,   8, 8,      3, 5,      3, 5,     1}, //  0
        {     12,   12,   10, 10, 1,   10, 10,   5, 7,          5, 7,     1}, //  1
        {     14,   14,   12, 12, 1,   12, 12,   8, 10,     8, 10,     1}, //  2
        {     16,   16,   14, 14, 1,   14, 14,   12, 12,    12, 12,    1}, //  3
        {     18,   18,   16, 16, 1,   16, 16,   18, 14,    18, 14  , 1}, //  4
        {     20,   20,   18, 18, 1,   18, 18,    22, 18,   22, 18,   1}, //  5
        {     22,   22,   20, 20, 1,   20, 20,    30, 20,   30, 20,   1}, //  6
        {     24,   24,   22, 22, 1,   22, 22,    36, 24,   36, 24,   1}, //  7
        {     26,   26,   24, 24, 1,   24, 24,    44, 28,   44, 28,   1}, //  8
        {     32,   32,   14, 14, 4,   28, 28,    62, 36,   62, 36,   1}, //  9
        {     36,   36,   16, 16, 4,   32, 32,    86, 42,   86, 42,   1}, //  10
        {     40,   40,   18, 18, 4,   36, 36,    114, 48,  114, 48,  1}, //  11
        {     44,   44,   20, 20, 4,   40, 40,    144, 56,  144, 56,  1}, //  12
        {     48,   48,   22, 22, 4,   44, 44,    174, 68,  174, 68,  1}, //  13
        {     52,   52,   24, 24, 4,   48, 48,    204, 84,  102, 42,  2}, //  14
        {     64,   64,   14, 14, 16,  56, 56,    280, 112, 140, 56,  2}, //  15
        {     72,   72,   16, 16, 16,  64, 64,    368, 144, 92, 36,  4}, //  16
        {     80,   80,   18, 18, 16,  72, 72,    456, 192, 114, 48, 4}, //  17
        {     88,   88,   20, 20, 16,  80, 80,    576, 224, 144, 56, 4}, //  18
        {     96,   96,   22, 22, 16,  88, 88,    696, 272, 174, 68, 4}, //  19
        {     104, 104,   24, 24, 16,  96, 96,    816, 336, 136, 56, 6}, //  20
        {     120, 120,   18, 18, 36, 108, 108,  1050, 408, 175, 68, 6}, //  21
        {     132, 132,   20, 20, 36, 120, 120,  1304, 496, 163, 62, 8}, //  22
        {     144, 144,   22, 22, 36, 132, 132,  1558, 620, 156, 62, 10}, //  23
        //from here on are rectangular
        {     8,   18,    6, 16, 1,    6, 16,     5, 7,      5, 7,     1}, //  24, 8x18
        {     8,   32,    6, 14, 2,    6, 28,     10, 11,    10, 11,   1}, //  25, 8x32
        {     12,  26,  10, 24, 1,  10, 24,       16, 14,      16, 14,  1}, //  26, 12x26
        {     12,  36,  10, 16, 2,  10, 32,       22, 18,      22, 18,  1}, //  27, 12x36
        {     16,  36,  14, 16, 2,  14, 32,       32, 24,      32, 24,  1}, //  28, 16x36
        {     16,  48,  14, 22, 2,  14, 44,       49, 28,      49, 28,  1}, //  29, 16x48
    };

    /// <summary>
    /// Characters allowed in Data, loaded from a string resource. Validate checks Data against them
    /// through BarcodeBase.IsValidInput.
    /// </summary>
    private static string validCharacters = StringResources.LoadString(-234163335);

    public double GetModuleSize()
    {
        return m_moduleSize;
    }

    public void SetModuleSize(double value)
    {
        m_moduleSize = value;
    }

    public Neodynamic.WP.Barcode.DataMatrixFormat GetFormat()
    {
        // -1 stands for Auto. Any other value is a table row, reported as the enum value one above
        // the row, which is the inverse of SetFormat.
        if (format == -1)
        {
            return Neodynamic.WP.Barcode.DataMatrixFormat.Auto;
        }
        else
        {
            return (Neodynamic.WP.Barcode.DataMatrixFormat)(format + 1);
        }
    }

    public void SetFormat(Neodynamic.WP.Barcode.DataMatrixFormat value)
    {
        // Auto becomes -1, and enum value v becomes table row v - 1.
        format = value == Neodynamic.WP.Barcode.DataMatrixFormat.Auto ? -1 : ((int)value - 1);
    }

    public Neodynamic.WP.Barcode.DataMatrixEncoding GetEncoding()
    {
        return encodingMode;
    }

    public void SetEncoding(Neodynamic.WP.Barcode.DataMatrixEncoding value)
    {
        encodingMode = value;
    }

    public bool GetEscapeSequences()
    {
        return allowToParseTildeSequences;
    }

    public void SetEscapeSequences(bool value)
    {
        allowToParseTildeSequences = value;
    }

    public int GetStructuredAppendIndex()
    {
        return structuredAppendIndex;
    }

    public void SetStructuredAppendIndex(int value)
    {
        structuredAppendIndex = value;
    }

    public int GetStructuredAppendCount()
    {
        return structuredAppendCount;
    }

    public void SetStructuredAppendCount(int value)
    {
        structuredAppendCount = value;
    }

    public string GetStructuredAppendId()
    {
        return structuredAppendId;
    }

    public void SetStructuredAppendId(string value)
    {
        structuredAppendId = value;
    }

    internal override void Validate()
    {
        // Missing or empty data is rejected before any encoding work starts.
        if (GetData() == null || GetData().Length == 0)
            throw new ArgumentException(StringResources.LoadString(-234166647));

        if (!BarcodeBase.IsValidInput(GetData(), validCharacters))
            throw new ArgumentException(StringResources.LoadString(-234167815));

        // The base checks also run before DrawModules, so the symbol is built only from input that
        // passed them.
        base.Validate();

        // Validation also builds and draws the symbol, so exceptions thrown while encoding, such
        // as data too long for any symbol, surface from this call.
        DrawModules();
    }

    protected virtual void DrawModules()
    {
        // CreateSymbol fills displayGrid and sets symbolRows and symbolColumns. The drawing loops
        // below read only those three fields.
        CreateSymbol();
        double gx = 0d;
        double gy = currentY;
        int currRowIndex, currColIndex;

        // With no adjustment, each dark module is drawn separately as a square of side
        // m_moduleSize at its row and column offset.
        if (GetBarWidthAdjustment() == 0d)
        {
            for (currRowIndex = 0; currRowIndex < symbolRows; currRowIndex++)
            {
                for (currColIndex = 0; currColIndex < symbolColumns; currColIndex++)
                {
                    if (displayGrid[currRowIndex, currColIndex] != 0)
                    {
                        this.DrawBar(gx + m_moduleSize * currColIndex, gy + m_moduleSize * currRowIndex, m_moduleSize);

                        lastModuleX = gx + m_moduleSize * currColIndex;
                    }
                }
                // Every row advances currentY, even a row with no dark module. currentY therefore
                // ends one full symbol height below where it started.
                currentY += m_moduleSize;
            }

            return;
        }

        // The whole grid moves down by the adjustment. Rectangles that must reach toward the row
        // above pull their top back up by the same amount.
        gy += GetBarWidthAdjustment();

        // southEast holds the module in the row above, northEast the module to the right, and
        // northWest the module above and to the right. Neighbours outside the grid count as light.
        int northEast = 0, southEast = 0, northWest = 0;
        for (currRowIndex = 0; currRowIndex < symbolRows; currRowIndex++)
        {
            for (currColIndex = 0; currColIndex < symbolColumns; currColIndex++)
            {
                if (displayGrid[currRowIndex, currColIndex] != 0)
                {
                    if (currRowIndex > 0) 
                        southEast = displayGrid[currRowIndex - 1, currColIndex];
                    else 
                        southEast = 0;

                    if (currColIndex < symbolColumns - 1) 
                        northEast = displayGrid[currRowIndex, currColIndex + 1];
                    else 
                        northEast = 0;

                    if (currRowIndex > 0 && currColIndex < symbolColumns - 1) 
                        northWest = displayGrid[currRowIndex - 1, currColIndex + 1];
                    else 
                        northWest = 0;


                    // Neither the upper nor the right neighbour is dark, so the rectangle changes
                    // by the adjustment in both directions. For module 1 and adjustment 0.1 it
                    // spans 1.1 by 1.1 and starts 0.1 higher.
                    if (southEast == 0 && northEast == 0)
                    {
                        //Lone module 
                        Canvas.GetBars().Add(new BarBounds(gx + m_moduleSize * currColIndex, gy + m_moduleSize * currRowIndex - GetBarWidthAdjustment(), m_moduleSize + GetBarWidthAdjustment(), m_moduleSize + GetBarWidthAdjustment()));
                    }
                    else if (southEast == 0 && northEast != 0)
                    {
                        // Right neighbour dark, upper neighbour light: only the height changes.
                        // The width stays one module, so the rectangle meets its neighbour
                        // exactly.
                        Canvas.GetBars().Add(new BarBounds(gx + m_moduleSize * currColIndex, gy + m_moduleSize * currRowIndex - GetBarWidthAdjustment(), m_moduleSize, m_moduleSize + GetBarWidthAdjustment()));
                    }
                    else if (southEast != 0 && northEast == 0)
                    {
                        // Upper neighbour dark, right neighbour light: only the width changes, and
                        // the top stays on the grid line.
                        Canvas.GetBars().Add(new BarBounds(gx + m_moduleSize * currColIndex, gy + m_moduleSize * currRowIndex, m_moduleSize + GetBarWidthAdjustment(), m_moduleSize));
                    }
                    else if (northWest == 0)
                    {
                        // Both neighbours are dark but the diagonal one is light. The module
                        // widens to the right, and a strip of width |adjustment| is added beside
                        // it, reaching up by the adjustment as well.
                        Canvas.GetBars().Add(new BarBounds(gx + m_moduleSize * currColIndex, gy + m_moduleSize * currRowIndex, m_moduleSize + GetBarWidthAdjustment(), m_moduleSize));
                        Canvas.GetBars().Add(new BarBounds(gx + m_moduleSize * currColIndex + m_moduleSize + GetBarWidthAdjustment(), gy + m_moduleSize * currRowIndex - GetBarWidthAdjustment(), Math.Abs(GetBarWidthAdjustment()), m_moduleSize + GetBarWidthAdjustment()));
                    }
                    else
                    {
                        // All three neighbours are dark, so a plain module-sized square is drawn.
                        Canvas.GetBars().Add(new BarBounds(gx + m_moduleSize * currColIndex, gy + m_moduleSize * currRowIndex, m_moduleSize, m_moduleSize));
                    }

                    lastModuleX = gx + m_moduleSize * currColIndex;
                }
            }
            currentY += m_moduleSize;
        }
    }
    
    /// <summary>
    /// Builds m_dataSt with one value per byte of each character. When tilde sequences are enabled,
    /// a consumed sequence skips its extra characters: charIndex is advanced here, and the loop's
    /// own increment adds one more.
    /// </summary>
    private void ParseBigNumbers(string input)
    {
        // For empty data, m_dataSt keeps its previous value. Validate has already rejected that
        // case.
        if (String.IsNullOrEmpty(input)){
            return;
        }

        int l = input.Length;

        List<int> tmpST = new List<int>();

        for (int charIndex = 0; charIndex < l; charIndex++)
        {
            if (allowToParseTildeSequences && input[charIndex] == '~')
            {
                if ((charIndex + 1) < l)
                {
                    // ~1 becomes the FNC1 marker 1001 and consumes two characters.
                    if (input[charIndex + 1] == '1')
                    {
                        tmpST.Add(1001);
                        charIndex++;
                        continue;
                    }
                    else if (input[charIndex + 1] == 'd')
                    {
                        // ~dNNN gives the byte with decimal value NNN and consumes five
                        // characters; for example, ~d065 gives 65. byte.Parse fails above 255, and
                        // any failure becomes an ArgumentException.
                        if (((charIndex + 4) < l) && isNumber(input[charIndex + 2]) && isNumber(input[charIndex + 3]) && isNumber(input[charIndex + 4]))
                        {
                            try
                            {
                                tmpST.Add(byte.Parse(input.Substring(charIndex + 2, 3)));
                                charIndex += 4;
                                continue;
                            }
                            catch
                            {
                                throw new ArgumentException(StringResources.LoadString(-234166570));
                            }
                        }
                        else
                        {
                            throw new ArgumentException(StringResources.LoadString(-234166570));
                        }
                    }
                    else if (input[charIndex + 1] == 'h'){
                        // ~hXX gives the byte with hexadecimal value XX and consumes four
                        // characters; for example, ~h41 gives 65. Text that is not hexadecimal
                        // makes Convert throw, and the catch turns that into an ArgumentException.
                        if ((charIndex + 3) < l){
                            try
                            {
                                int value = Convert.ToInt32(input.Substring(charIndex + 2, 2), 16);
                                if (value > 255)
                                {
                                    throw new ArgumentException(StringResources.LoadString(-234166570));
                                }

                                tmpST.Add(value);
                                charIndex += 3;
                                continue;
                            }
                            catch
                            {
                                throw new ArgumentException(StringResources.LoadString(-234166570));
                            }
                        }
                        else{
                            throw new ArgumentException(StringResources.LoadString(-234166570));
                        }
                    }
                    else if (input[charIndex + 1] == '3'){
                        // ~3 becomes 234 only as the very first value and only outside a
                        // structured append series. CreateSymbol copies it from position 0 as a
                        // header codeword.
                        if(tmpST.Count == 0 && structuredAppendCount <= 1){
                            tmpST.Add(234);
                            charIndex++;
                            continue;
                        }else{
                            throw new ArgumentException(StringResources.LoadString(-234163442));
                        }
                    }
                    else if (input[charIndex + 1] == '5' || input[charIndex + 1] == '6'){
                        // ~5 and ~6 become 236 and 237, under the same first-position rule as ~3.
                        if (tmpST.Count == 0 && structuredAppendCount <= 1)
                        {
                            tmpST.Add(input[charIndex + 1] == '5' ? 236 : 237);
                            charIndex++;
                            continue;
                        }
                        else{
                            throw new ArgumentException(StringResources.LoadString(-234163397));
                        }
                    }
                    else if (input[charIndex + 1] == '~'){
                        // ~~ gives one literal tilde byte and consumes both characters.
                        tmpST.Add((byte)input[charIndex + 1]);
                        charIndex++;
                        continue;
                    }
                    else if (input[charIndex + 1] == '7'){
                        // ~7 must be followed by six digits, and eight characters are consumed.
                        // The number is stored in CalibrictBigNumberChars under the position of
                        // its 1002 marker; for example, ~7001000 stores 1000.
                        if (((charIndex + 7) < l) && isNumber(input[charIndex + 2]) && isNumber(input[charIndex + 3]) && isNumber(input[charIndex + 4]) && isNumber(input[charIndex + 5]) && isNumber(input[charIndex + 6]) && isNumber(input[charIndex + 7]))
                        {
                            try
                            {
                                long bn = long.Parse(input.Substring(charIndex + 2, 6));
                                tmpST.Add(1002);
                                CalibrictBigNumberChars.Add(tmpST.Count - 1, bn);
                                charIndex += 7;
                                continue;
                            }
                            catch
                            {
                                throw new ArgumentException(StringResources.LoadString(-234166588));
                            }
                        }
                        else
                        {
                            throw new ArgumentException(StringResources.LoadString(-234166588));
                        }

                    }
                    else {
                        // For any other character after a tilde, only the tilde's bytes are added
                        // here. The next character is read normally on the next pass.
                        tmpST.AddRange(UnitConverter.ToIntArray(m_textEncoding.GetBytes(input.Substring(charIndex, 1)))); //It should be encoded to UTF-8 
                    }
                }
                else{
                    // A tilde at the very end of the data is kept as plain text.
                    tmpST.AddRange(UnitConverter.ToIntArray(m_textEncoding.GetBytes(input.Substring(charIndex, 1)))); //It should be encoded to UTF-8 
                }
            }else{
                tmpST.AddRange(UnitConverter.ToIntArray(m_textEncoding.GetBytes(input.Substring(charIndex, 1)))); //It should be encoded to UTF-8 
            }

        }

        m_dataSt = tmpST.ToArray();
    }

    /// <summary>
    /// Runs the whole build: parsing, header codewords, data encoding, symbol choice, padding,
    /// error correction, bit placement and the module grid. The early returns skip all later
    /// stages.
    /// </summary>
    private void CreateSymbol()
    {
        ParseBigNumbers(GetData());
        if (m_dataSt == null)
            return;

        //structured append header
        string indexBits, countBits, paddedId;
        int idHigh, idLow;
        // The structured append header byte puts index - 1 in the high nibble and 17 - count in
        // the low nibble. Index 2 of 3 gives 0001 and 1110, which is codeword 30.
        if (structuredAppendCount > 1)
        {
            indexBits = IntToString(structuredAppendIndex - 1, 4, true);
            countBits = IntToString(17 - structuredAppendCount, 4, true);
            m_codewordsStorage.Add(Convert.ToInt32(indexBits + countBits, 2));
            // The identifier is left-padded to six digits and split into two three-digit
            // codewords. A half outside 1 to 254 stops the build here.
            paddedId = structuredAppendId.PadLeft(6, '0');
            idHigh = int.Parse(paddedId.Substring(0, 3));
            idLow = int.Parse(paddedId.Substring(3, 3));
            if (idHigh >= 1 && idHigh <= 254 && idLow >= 1 && idLow <= 254)
            {
                m_codewordsStorage.Add(idHigh);
                m_codewordsStorage.Add(idLow);
            }
            else
            {
                return;
            }
        }

        //reader programming and macro headers
        if (m_dataSt[0] == 236 || m_dataSt[0] == 237 || m_dataSt[0] == 234)
        {
            // A leading 236, 237 or 234 from ~5, ~6 or ~3 is copied unchanged as a codeword, and
            // the encoder skips it.
            m_codewordsStorage.Add(m_dataSt[0]);
            m_dataStart++;
        }

        //FNC1 at the first position, or right after the header codeword
        if (m_dataSt.Length > m_dataStart && m_dataSt[m_dataStart] == 1001)
        {
            // An FNC1 as the first data value becomes codeword 232 directly, before any mode latch
            // is written.
            m_codewordsStorage.Add(232);
            m_dataStart++;
        }

        // Appends the encoded data codewords to m_codewordsStorage.
        ComputeEncodingSpace();

        // Auto takes the smallest row that fits, and a fixed format that is too small is replaced
        // the same way. The 24 square rows come first, and the largest square holds more than any
        // rectangle, so this choice is always a square.
        if (format == -1)
        {
            format = nextFit(m_codewordsStorage.Count);
        }
        else if (m_codewordsStorage.Count > symbols[format, 7])
        {
            format = nextFit(m_codewordsStorage.Count);
        }

        // No symbol holds the data, so the build stops before padding and the grid are built.
        if (format == -1)
        {
            return;
        }

        //padding
        int dataCapacity = symbols[format, 7];
        // The first pad is 129, unscrambled. Later pads are scrambled by their 1-based position.
        // With 5 data codewords in an 8-codeword symbol, position 6 gets 129, position 7 gets
        // 129+32=161, and position 8 gets 129+181-254=56.
        if (dataCapacity > m_codewordsStorage.Count)
        {
            m_codewordsStorage.Add(129);
            for (int position = m_codewordsStorage.Count + 1; position <= dataCapacity; position++)
            {
                m_codewordsStorage.Add(Randomizing253State(129, position));
            }
        }

        //error correction, interleaved over the blocks
        int eccLength = symbols[format, 8];
        codewords = new int[dataCapacity + eccLength];
        // 301 is 0x12D, the field polynomial x^8+x^5+x^3+x^2+1 handed to the codec for its GF(256)
        // tables.
        int polynomial = 301;
        if (eccLength > 0)
        {
            BchCodec codec = new BchCodec();
            codec.InitTables(polynomial);
            int blockCount = symbols[format, 11];
            int blockDataLength = symbols[format, 9];
            int blockEccLength = symbols[format, 10];
            int[] eccStorage = new int[eccLength];
            int[] blockBuffer, blockData;
            int source, target;

            // Data is interleaved: block b holds codewords b, b+blockCount, b+2*blockCount and so
            // on. Its parity codewords go to the matching interleaved slots of eccStorage.
            for (int block = 0; block < blockCount; block++)
            {
                //in the 144x144 symbol the last two blocks hold one data codeword less
                if (blockCount == 10 && block >= 8)
                {
                    // The 144x144 symbol has 10 blocks holding 8*156 + 2*155 = 1558 data
                    // codewords, so the last two blocks are one codeword shorter.
                    blockDataLength = 155;
                }

                // The buffer has room for data, parity and one spare slot. Parity is read back
                // starting right after the block's data.
                blockBuffer = new int[blockDataLength + blockEccLength + 1];
                blockData = GetCharactersAtPositions(block, blockCount);
                Array.Copy(blockData, blockBuffer, blockDataLength);
                codec.BuildGenerator(blockEccLength, 1);
                codec.ComputeParity(ref blockBuffer, blockDataLength);

                // Parity of this block starts at index blockData.Length in the buffer and fills
                // eccStorage every blockCount slots.
                source = blockData.Length;
                target = block;
                // For 144x144 the parity slots are rotated: blocks 0 to 7 start at slots 2 to 9,
                // and blocks 8 and 9 start at slots 0 and 1.
                if (blockCount == 10)
                {
                    if (block <= 7)
                    {
                        target = block + 2;
                    }
                    else
                    {
                        target = block - 8;
                    }
                }

                for (; target < eccLength; target += blockCount)
                {
                    eccStorage[target] = blockBuffer[source];
                    source++;
                }
            }

            // The final codeword order is all data codewords, then all parity codewords.
            Array.Copy(m_codewordsStorage.ToArray(), codewords, m_codewordsStorage.Count);
            Array.Copy(eccStorage, 0, codewords, m_codewordsStorage.Count, eccStorage.Length);
        }

        // The mapping matrix is the symbol without its finder and timing patterns: CalUsed rows by
        // CalSize columns, for example 28 by 28 for a 32x32 symbol.
        CalUsed = symbols[format, 5];
        CalSize = symbols[format, 6];
        placement = new int[CalUsed * CalSize];
        // PlaceModules needs the zero-filled matrix, and ApplyErrorCorrection needs the codewords.
        // Their two kinds of key meet only when the grid is copied below.
        PlaceModules();
        ApplyErrorCorrection();

        //finder and timing patterns
        symbolRows = symbols[format, 0];
        symbolColumns = symbols[format, 1];
        displayGrid = new int[symbolRows, symbolColumns];
        // Region size plus its two border modules; 32x32 gives 16 by 16.
        int regionRows = symbols[format, 2] + 2;
        int regionColumns = symbols[format, 3] + 2;
        int regionCount = symbols[format, 4];
        int gridRow, gridColumn;

        for (gridRow = 0; gridRow < symbolRows; gridRow++)
        {
            for (gridColumn = 0; gridColumn < symbolColumns; gridColumn++)
            {
                // The left column is solid and the right column is dark on odd rows. Rows that are
                // multiples of regionColumns are dark on even columns, which gives the top timing
                // line of each row of regions.
                if (gridColumn % 2 == 0 && gridRow % regionColumns == 0 || (gridColumn == symbolColumns - 1 && gridRow % 2 != 0 || gridColumn == 0))
                {
                    displayGrid[gridRow, gridColumn] = 1;
                }

                // With several regions, each region gets its own borders. In 32x32 with 16-module
                // regions, column 16 is solid, row 15 is solid, column 15 is dark on odd rows, and
                // row 16 alternates.
                if (regionCount > 1)
                {
                    if (gridColumn % 2 == 0 && gridColumn % regionColumns == 0)
                    {
                        displayGrid[gridRow, gridColumn] = 1;
                    }

                    if (gridRow > 0 && gridRow < symbolRows - 2 && gridRow % regionRows == 0)
                    {
                        displayGrid[gridRow - 1, gridColumn] = 1;
                    }

                    if (gridColumn > 0 && gridColumn < symbolColumns - 2 && gridColumn % regionColumns == 0 && gridRow % 2 != 0)
                    {
                        displayGrid[gridRow, gridColumn - 1] = 1;
                    }
                }

                // The bottom row is the solid lower edge of the finder pattern.
                if (gridRow == symbolRows - 1)
                {
                    displayGrid[gridRow, gridColumn] = 1;
                }
            }
        }

        //copy the mapping matrix into the data regions
        regionRows -= 2;
        regionColumns -= 2;
        // regionRows and regionColumns are back to the plain data region size. After each full
        // region, the copy jumps over the two border modules that separate regions.
        gridRow = 1;
        gridColumn = 1;
        int moduleValue;

        for (int mappingRow = 0; mappingRow < CalUsed; mappingRow++)
        {
            for (int mappingColumn = 0; mappingColumn < CalSize; mappingColumn++)
            {
                moduleValue = placement[mappingRow * CalSize + mappingColumn];
                // 0 is an unfilled cell and 1 is the fixed dark corner from PlaceModules. Other
                // values look up the codeword bit they hold, and a key without a bit leaves the
                // grid cell as it is.
                if (moduleValue == 0)
                {
                    displayGrid[gridRow, gridColumn] = 0;
                }
                else if (moduleValue == 1)
                {
                    displayGrid[gridRow, gridColumn] = 1;
                }
                else if (bitValues.ContainsKey(moduleValue))
                {
                    displayGrid[gridRow, gridColumn] = bitValues[moduleValue] ? 1 : 0;
                }

                // Steps over two border columns after each region. In 32x32, mapping column 13
                // lands on grid column 14, and mapping column 14 lands on grid column 17.
                if (mappingColumn > 0 && (mappingColumn + 1) % regionColumns == 0)
                {
                    gridColumn += 3;
                }
                else
                {
                    gridColumn++;
                }
            }

            gridColumn = 1;
            // Rows skip the two border rows between regions in the same way as columns.
            if (mappingRow > 0 && (mappingRow + 1) % regionRows == 0)
            {
                gridRow += 3;
            }
            else
            {
                gridRow++;
            }
        }
    }

    /**
     * Index of the smallest symbol that holds the given number of data codewords, -1 if none
     */
    private int nextFit(int dataLength)
    {
        int fit = -1;
        int count = symbols.GetLength(0);
        // Rows are scanned in table order, so the first match is the smallest fitting square. A
        // length above 1558 matches no row.
        for (int index = 0; index < count; index++)
        {
            if (symbols[index, 7] >= dataLength)
            {
                fit = index;
                break;
            }
        }

        return fit;
    }
      
    /// <summary>
    /// Encodes m_dataSt from m_dataStart and appends the result to m_codewordsStorage. OpersCount
    /// holds the mode: 1 ASCII, 2 C40, 3 Text, 4 Base 256. The mode blocks are separate ifs, so
    /// after one block switches mode, the new mode's block runs in the same pass. base256 holds one
    /// flag per codeword, at the same index, to mark which codewords get Base 256 length fields and
    /// scrambling.
    /// </summary>
    private void ComputeEncodingSpace()
    {
        int dataStLength = m_dataSt.Length;
        // C40 values not yet packed into a triple: at most two left over plus four from one
        // character.
        int[] bitPacking = new int[8];
        int bitPackingLength;
        // Text values not yet packed, kept apart from the C40 buffer.
        int[] bitPackingx = new int[8];
        int bitPackingxLength;
        int[] charValues = null;
        bool isBase256 = false;
        // Starts with one false flag for each codeword already stored, so the flag indexes match
        // the codeword indexes.
        List<bool> base256 = new List<bool>(new bool[m_codewordsStorage.Count]);
 
        // varible used in the cycle while
        int dataStIndex;

        dataStIndex = m_dataStart;
        bitPackingLength = 0;
        bitPackingxLength = 0;

        if (CalibrictBigNumberChars.Count > 0)
        {
            //big numbers are only encoded in ASCII mode
            encodingMode = Neodynamic.WP.Barcode.DataMatrixEncoding.Ascii;
        }

        // A fixed mode writes its latch codeword up front: 230 for C40, 239 for Text, 231 for Base
        // 256.
        if (encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.C40)
        {
            OpersCount = 2;
            m_codewordsStorage.Add(230);
            base256.Add(false);
        }
        else if (encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Text)
        {
            OpersCount = 3;
            m_codewordsStorage.Add(239);
            base256.Add(false);
        }
        else if (encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Base256)
        {
            OpersCount = 4;
            m_codewordsStorage.Add(231);
            base256.Add(false);
        }
        else
        {
            OpersCount = 1; //start with ASCII
        }

        int bestChoice;
        // A bestChoice of -1 means the mode never changes. In Auto, nextBestEncoding recomputes it
        // at each decision point.
        if (encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Auto)
        {
            bestChoice = 1;
        }
        else
        {
            bestChoice = -1;
        }

        while (dataStIndex < dataStLength)
        {

            if (OpersCount == 1) //ASCII
            {

                // A big number takes one parsed position. Its codewords come from
                // StringToBigNumberIntegers.
                if (m_dataSt[dataStIndex] == 1002)
                {
                    int[] ints = StringToBigNumberIntegers(CalibrictBigNumberChars[dataStIndex]);
                    m_codewordsStorage.AddRange(ints);
                    dataStIndex++;

                    for (int intIndex = 0; intIndex < ints.Length; intIndex++)
                    {
                        base256.Add(false);
                    }
                }
                //if next two chars are digits, double density (2 chars / byte)
                else if (isNumber((byte)m_dataSt[dataStIndex]) && ((dataStIndex + 1 < dataStLength)) && isNumber((byte)m_dataSt[dataStIndex + 1]))
                {
                    // Two digits share one codeword; for example, "42" gives 130+42=172. The
                    // markers 1001 and 1002 cast to byte as 233 and 234, so they never count as
                    // digits.
                    m_codewordsStorage.Add(130 + (((m_dataSt[dataStIndex] - 48) * 10) + (m_dataSt[dataStIndex + 1] - 48)));
                    dataStIndex += 2;
                    base256.Add(false);
                }
                else
                {
                    // Auto mode asks for the best mode only when the current value cannot be
                    // packed as a digit pair.
                    if (encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Auto)
                    {
                        bestChoice = nextBestEncoding(dataStIndex);
                    }

                    // A latch codeword is written and the mode changes without consuming the
                    // value. The new mode's block below encodes that value in the same pass.
                    if (bestChoice > -1 && bestChoice != 1)
                    {
                        switch (bestChoice)
                        {
                            case 2:
                                m_codewordsStorage.Add(230);
                                base256.Add(false);
                                break;
                            case 3:
                                m_codewordsStorage.Add(239);
                                base256.Add(false);
                                break;
                            case 4:
                                m_codewordsStorage.Add(231);
                                base256.Add(false);
                                break;
                            default:
                                break;
                        }

                        OpersCount = bestChoice;
                    }
                    else
                    {
                        // Values above 127 use upper shift 235 followed by value - 127; for
                        // example, 195 gives 235, 68.
                        if (m_dataSt[dataStIndex] > 127 && m_dataSt[dataStIndex] != 1001)
                        {
                            m_codewordsStorage.Add(235);
                            m_codewordsStorage.Add(m_dataSt[dataStIndex] - 128 + 1);
                            base256.Add(false);
                            base256.Add(false);
                        }
                        else
                        {
                            // FNC1 becomes 232. Any other value is stored as value + 1; for
                            // example, 'A' (65) gives 66.
                            if (m_dataSt[dataStIndex] == 1001)
                            {
                                m_codewordsStorage.Add(232);
                            }
                            else
                            {
                                m_codewordsStorage.Add(m_dataSt[dataStIndex] + 1);
                            }

                            base256.Add(false);
                        }

                        dataStIndex++;
                    }
                }
            }

            if (OpersCount == 2)  //C40
            {
                // In Auto, the mode is re-evaluated only when no C40 values are pending, so
                // leaving the mode never splits a triple.
                if (bitPackingLength == 0 && encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Auto)
                {
                    bestChoice = nextBestEncoding(dataStIndex);
                }

                // Leaving C40 always unlatches to ASCII with 254. The ASCII block can then latch
                // to a different mode on a later pass.
                if (bestChoice > -1 && bestChoice != 2)
                {
                    m_codewordsStorage.Add(254);
                    bestChoice = 1;
                    OpersCount = bestChoice;
                    base256.Add(false);
                }
                else
                {
                    // Gets the C40 values of the character: a shift and a value, or a single
                    // value, or null above 127.
                    charValues = Calibri(m_dataSt[dataStIndex]);

                    if (charValues == null)
                    {  //upper shift
                        // Above 127 the character costs shift 2 (value 1), upper shift (30), then
                        // the values of value - 128: up to four values in all.
                        bitPacking[bitPackingLength] = 1;
                        bitPackingLength++;
                        bitPacking[bitPackingLength] = 30;
                        bitPackingLength++;
                        // Characters above 127 take Shift 2 (value 1), then upper shift (value
                        // 30), then the values of the character minus 128. This adds up to 4
                        // values for one character.
                        charValues = Calibri(m_dataSt[dataStIndex] - 128);
                        bitPacking[bitPackingLength] = charValues[0];
                        bitPackingLength++;
                    }
                    else
                    {
                        bitPacking[bitPackingLength] = charValues[0];
                        bitPackingLength++;
                    }

                    if (charValues.Length > 1)
                    {
                        bitPacking[bitPackingLength] = charValues[1];
                        bitPackingLength++;
                    }

                    // Every three values pack as 1600*a + 40*b + c + 1, split into two bytes.
                    // "ABC" (14, 15, 16) gives 23017, which is codewords 89 and 233. Leftover
                    // values move to the front of the buffer.
                    while (bitPackingLength >= 3)
                    {
                        int compressedValue = 1600 * (bitPacking[0]) + 40 * (bitPacking[1]) + bitPacking[2] + 1;
                        m_codewordsStorage.Add(compressedValue / 256);
                        m_codewordsStorage.Add(compressedValue % 256);
                        base256.Add(false);
                        base256.Add(false);
                        bitPacking[0] = bitPacking[3];
                        bitPacking[1] = bitPacking[4];
                        bitPacking[2] = bitPacking[5];
                        bitPacking[3] = bitPacking[6];
                        bitPacking[4] = bitPacking[7];
                        bitPacking[5] = 0;
                        bitPacking[6] = 0;
                        bitPacking[7] = 0;
                        bitPackingLength -= 3;
                    }

                    //POSIBLE END
                    if (dataStIndex + 1 == dataStLength)
                    {
                        if (bitPackingLength >= 3)
                        {
                            int compressedValue = 1600 * (bitPacking[0]) + 40 * (bitPacking[1]) + bitPacking[2] + 1;
                            m_codewordsStorage.Add(compressedValue / 256);
                            m_codewordsStorage.Add(compressedValue % 256);
                            base256.Add(false);
                            base256.Add(false);
                            bitPacking[0] = bitPacking[3];
                            bitPacking[1] = bitPacking[4];
                            bitPacking[2] = bitPacking[5];
                            bitPacking[3] = bitPacking[6];
                            bitPacking[4] = bitPacking[7];
                            bitPacking[5] = 0;
                            bitPacking[6] = 0;
                            bitPacking[7] = 0;
                            bitPackingLength -= 3;
                        }
                    }

                    dataStIndex++;
                }
            }

            if (OpersCount == 3)  //text
            {
                // Text mode is re-evaluated only on a triple boundary, like C40.
                if (bitPackingxLength == 0 && encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Auto)
                {
                    bestChoice = nextBestEncoding(dataStIndex);
                }

                // A big number marker forces a return to ASCII, the only mode that encodes it.
                if (m_dataSt[dataStIndex] == 1002)
                {
                    bestChoice = 1;
                }

                if (bestChoice > -1 && bestChoice != 3)
                {
                    m_codewordsStorage.Add(254);
                    bestChoice = 1;
                    OpersCount = bestChoice;
                    base256.Add(false);
                }
                else
                {
                    // Text mode swaps the roles of lower case and upper case compared with C40.
                    charValues = Text(m_dataSt[dataStIndex]);

                    if (charValues == null)
                    {  //upper shift
                        bitPackingx[bitPackingxLength] = 1;
                        bitPackingxLength++;
                        bitPackingx[bitPackingxLength] = 30;
                        bitPackingxLength++;
                        charValues = Text(m_dataSt[dataStIndex] - 128);
                        bitPackingx[bitPackingxLength] = charValues[0];
                        bitPackingxLength++;
                    }
                    else
                    {
                        bitPackingx[bitPackingxLength] = charValues[0];
                        bitPackingxLength++;
                    }

                    if (charValues.Length > 1)
                    {
                        bitPackingx[bitPackingxLength] = charValues[1];
                        bitPackingxLength++;
                    }


                    while (bitPackingxLength >= 3)
                    {
                        int compressedValue = 1600 * (bitPackingx[0]) + 40 * (bitPackingx[1]) + bitPackingx[2] + 1;
                        m_codewordsStorage.Add(compressedValue / 256);
                        m_codewordsStorage.Add(compressedValue % 256);
                        base256.Add(false);
                        base256.Add(false);
                        bitPackingx[0] = bitPackingx[3];
                        bitPackingx[1] = bitPackingx[4];
                        bitPackingx[2] = bitPackingx[5];
                        bitPackingx[3] = bitPackingx[6];
                        bitPackingx[4] = bitPackingx[7];
                        bitPackingx[5] = 0;
                        bitPackingx[6] = 0;
                        bitPackingx[7] = 0;
                        bitPackingxLength -= 3;
                    }

                    //POSIBLE END
                    if (dataStIndex + 1 == dataStLength)
                    {
                        if (bitPackingxLength >= 3)
                        {
                            int compressedValue = 1600 * (bitPackingx[0]) + 40 * (bitPackingx[1]) + bitPackingx[2] + 1;
                            m_codewordsStorage.Add(compressedValue / 256);
                            m_codewordsStorage.Add(compressedValue % 256);
                            base256.Add(false);
                            base256.Add(false);
                            bitPackingx[0] = bitPackingx[3];
                            bitPackingx[1] = bitPackingx[4];
                            bitPackingx[2] = bitPackingx[5];
                            bitPackingx[3] = bitPackingx[6];
                            bitPackingx[4] = bitPackingx[7];
                            bitPackingx[5] = 0;
                            bitPackingx[6] = 0;
                            bitPackingx[7] = 0;
                            bitPackingxLength -= 3;
                        }
                    }
                    dataStIndex++;
                }
            }

            if (OpersCount == 4)  //base 256
            {

                // In Auto, each byte is re-checked. When Base 256 is no longer best, the mode
                // falls back to ASCII without any codeword, and the length field inserted later
                // marks where the run ends.
                if (encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Auto)
                {
                    bestChoice = nextBestEncoding(dataStIndex);
                }

                if (bestChoice > -1 && bestChoice == 4 || encodingMode == Neodynamic.WP.Barcode.DataMatrixEncoding.Base256)
                {
                    isBase256 = true;
                    // The raw byte is stored and flagged, so it gets a length field and is
                    // scrambled.
                    m_codewordsStorage.Add(m_dataSt[dataStIndex]);
                    dataStIndex++;
                    base256.Add(true);
                }
                else
                {
                    bestChoice = 1;
                    OpersCount = bestChoice;
                }

            }

            // 1558 is the data capacity of the largest symbol, so longer output cannot fit.
            if (base256.Count > 1558)
            {
                throw new ArgumentOutOfRangeException(StringResources.LoadString(-234164005));
            }
            
        }

        int size, counter, runLength;
        // Each run of flagged codewords gets a length field in front. A run of up to 249 takes one
        // byte. A longer run takes two bytes: a run of 300 gives 300/250+249 = 250 and 300%250 =
        // 50. The inserted fields are flagged too, so the run-start check skips them and they are
        // scrambled along with the run.
        if (isBase256)
        {
            size = base256.Count;
            for (counter = 0; counter < size; counter++)
            {
                if (base256[counter] == true)
                {
                    if ((counter == 0) || (counter != 0) && (base256[counter - 1] == false))
                    {
                        runLength = 0;
                        while ((runLength + counter < size) && base256[runLength + counter] == true)
                        {
                            runLength++;
                        }

                        if (runLength <= 249)
                        {
                            m_codewordsStorage.Insert(counter, runLength);
                            base256.Insert(counter, true);
                            size++;
                        }
                        else
                        {
                            m_codewordsStorage.Insert(counter, (runLength / 250) + 249);
                            m_codewordsStorage.Insert(counter + 1, runLength % 250);

                            base256.Insert(counter, true);
                            base256.Insert(counter + 1, true);
                            size = size + 2;
                        }
                    }
                }
            }

            // Scrambles every flagged codeword using its 1-based position in the data codeword
            // list built so far.
            counter = 0;
            while (counter < size)
            {
                if (base256[counter] == true)
                {
                    m_codewordsStorage[counter] = Randomizing255(m_codewordsStorage[counter], counter + 1);
                }

                counter++;
            }
        }


        // C40 and Text may end with up to two unpacked values and the mode still latched. This
        // part picks the symbol size that will hold the data and closes the data to suit it.
        if (OpersCount == 2 || OpersCount == 3)
        {
            int k = 0;
            //closing residual values at the end of the data in C40/Text mode
            int symbolSize = format;
            // With values still pending, the next larger table row is assumed. There are no rows
            // past 29, so in that case the data cannot fit.
            if (symbolSize == -1)
            {
                symbolSize = nextFit(m_codewordsStorage.Count);
                if (bitPackingLength >= 1 || bitPackingxLength >= 1)
                {
                    symbolSize++;
                }

                if (symbolSize > 29)
                {
                    symbolSize = -1;
                }
            }
            else if (m_codewordsStorage.Count > symbols[symbolSize, 7])
            {
                symbolSize = nextFit(m_codewordsStorage.Count);
                if (bitPackingLength >= 1 || bitPackingxLength >= 1)
                {
                    symbolSize++;
                }

                if (symbolSize > 29)
                {
                    symbolSize = -1;
                }
            }

            if (symbolSize == -1)
            {
                throw new ArgumentOutOfRangeException(StringResources.LoadString(-234163975));
            }

            // k is the data capacity of that symbol, compared below with the number of codewords
            // used.
            k = symbols[symbolSize, 7]; //need to make size

            int residual = -1;
            if (OpersCount == 2)
            {
                residual = bitPackingLength;
            }
            else
            {
                if (OpersCount == 3)
                {
                    residual = bitPackingxLength;
                }
            }


            // The symbol is full and nothing is pending, so the data ends in C40 or Text with no
            // unlatch.
            if ((k - m_codewordsStorage.Count) == 0 && (residual == 0))
            {
                return;
            }
            else if ((k - m_codewordsStorage.Count) >= 2 && (residual == 2))
            {
                // Two pending values pack with a zero third value. An unlatch follows only if room
                // is left.
                int compressedValue = 1600 * (bitPacking[0]) + 40 * (bitPacking[1]) + 1;
                if (OpersCount == 3) compressedValue = 1600 * (bitPackingx[0]) + 40 * (bitPackingx[1]) + 1;
                m_codewordsStorage.Add(compressedValue / 256);
                m_codewordsStorage.Add(compressedValue % 256);
                if ((k - m_codewordsStorage.Count) > 0)
                {
                    m_codewordsStorage.Add(254);
                    return;
                }
            }
            else if ((k - m_codewordsStorage.Count) >= 2 && (residual == 1))
            {
                // One pending value with two or more free codewords: unlatch, then write the last
                // parsed value as ASCII value + 1. For example, "ABCD" ends with 254 and 69.
                m_codewordsStorage.Add(254);
                m_codewordsStorage.Add(m_dataSt[dataStLength - 1] + 1);
                return;
            }
            else if ((k - m_codewordsStorage.Count) == 1 && (residual == 1))
            {
                // Exactly one free codeword: the last value is written as ASCII without an
                // unlatch.
                m_codewordsStorage.Add(m_dataSt[dataStLength - 1] + 1);
                return;
            }
            else
            {
                // Every other case ends with an unlatch.
                m_codewordsStorage.Add(254);
            }
        }
    }
    
    /* Randomising253State: A prevalent method for avoiding this situation is to
     * use a randomising algorithm where the codewords are scrambled to avoid
     * long, repetitive codeword sequences.  In this mode the 149*position+1
     * is calculated followed by the resultant value being added to the codeword
     * value.  If the resulting value is greater than 254 then 254 is subtracted.
     */
    private int Randomizing253State(int codeword, int position)
    {
        int prn = ((149 * position) % 253) + 1;
        int tempVariable = (codeword + prn);

        // Position 1: prn is 150, and pad 129 plus 150 is 279, which wraps to 25.
        if (tempVariable <= 254) 
        {
            return tempVariable;
        } 
        else 
        {
            return (tempVariable - 254);
        }
    }

    /* Randomising255State: scrambles base 256 codewords.
     * If the resulting value is greater than 255 then 256 is subtracted.
     */ 
    private int Randomizing255(int codeword, int position)
    {
        // Position 5: 745 % 255 = 235, so prn is 236. Codeword 50 gives 286, which wraps to 30.
        int prn = ((149 * position) % 255) + 1;
        int tempVariable = (codeword + prn);

        if (tempVariable <= 255) 
        {
            return tempVariable;
        } 
        else 
        {
            return (tempVariable - 256);
        }
    }

    private bool checkInput(string input)
    {
        // Null or empty input gives false. Otherwise the result is whether the first character is
        // an ASCII digit.
        if (String.IsNullOrEmpty(input))
            return false; 
        
        return isNumber(input[0]);//Will check that the input start with a number
    }

    private bool isNumber(char c)
    {
        return isNumber((byte)c);
    }

    private bool isNumber(byte c)
    {
        // ASCII codes of '0' to '9'.
        return (c >= 48 && c <= 57);
    }

    private string IntToString(int value, int digits, bool toPad)
    {
        if (toPad)
        {
            // Binary text padded with zeros to the given width; for example, value 5 and 8 digits
            // give 00000101. Wider values are not cut.
            return Convert.ToString(value, 2).PadLeft(digits, '0');
        }
        else
        {
            return Convert.ToString(value, 2);
        }
    }

    private int[] StringToBigNumberIntegers(long value){
        // Big number codewords are 241 followed by one to three bytes, chosen by range. 1000 gives
        // 241, 131, 112, and 123456 gives 241, 193, 168, 140.
        int[] ints;
        if (value >= 0 && value <= 126)
        {
            ints = new int[2];
            ints[0] = 241;
            ints[1] = ((int)value) + 1;
        }
        else if (value >= 127 && value <= 16382)
        {
            ints = new int[3];
            ints[0] = 241;
            ints[1] = (((int)value - 127) / 254) + 128;
            ints[2] = (((int)value - 127) % 254) + 1;
        }
        else
        {
            ints = new int[4];
            ints[0] = 241;
            ints[1] = (((int)value - 16383) / 64516) + 192;
            ints[2] = (((int)value - 16383) / 254) % 254 + 1;
            ints[3] = (((int)value - 16383) % 254) + 1;
        }
        return ints;
    }
    
    private void module(int row, int col, int datum, int bit)
    {
        // Negative coordinates wrap to the opposite edge with the ECC200 offset. In 10 rows, a row
        // of -1 becomes 9 and the column moves by 4 - (14 % 8) = -2.
        if (row < 0)
        {
            row += CalUsed;
            col += 4 - (CalUsed + 4) % 8;
        }
        if (col < 0)
        {
            col += CalSize;
            row += 4 - (CalSize + 4) % 8;
        }

        // The cell stores datum*10+bit, so codeword 3 bit 5 stores 35.
        placement[row * CalSize + col] = datum * 10 + bit;
    }
    
    private void place(int row, int col, int datum)
    {
        // Places one codeword's eight bits in a fixed shape whose lower right module is (row,
        // col). Bit 1, the most significant, goes two up and two left, and bit 8 goes at (row,
        // col).
        module(row - 2, col - 2, datum, 1);
        module(row - 2, col - 1, datum, 2);
        module(row - 1, col - 2, datum, 3);
        module(row - 1, col - 1, datum, 4);
        module(row - 1, col, datum, 5);
        module(row, col - 2, datum, 6);
        module(row, col - 1, datum, 7);
        module(row, col, datum, 8);
    }
    
    /**
     * corner pattern 1
     */
    private void corner1(int datum)
    {
        // Used when the sweep reaches row CalUsed in column 0: three bits in the bottom row and
        // five in the last column.
        module(CalUsed - 1, 0, datum, 1);
        module(CalUsed - 1, 1, datum, 2);
        module(CalUsed - 1, 2, datum, 3);
        module(0, CalSize - 2, datum, 4);
        module(0, CalSize - 1, datum, 5);
        module(1, CalSize - 1, datum, 6);
        module(2, CalSize - 1, datum, 7);
        module(3, CalSize - 1, datum, 8);
    }
    
    /**
     * corner pattern 2
     */
    private void corner2(int datum)
    {
        // Used at row CalUsed - 2, column 0 when CalSize is not a multiple of 4: three bits in the
        // first column, four in the top row and one just below.
        module(CalUsed - 3, 0, datum, 1);
        module(CalUsed - 2, 0, datum, 2);
        module(CalUsed - 1, 0, datum, 3);
        module(0, CalSize - 4, datum, 4);
        module(0, CalSize - 3, datum, 5);
        module(0, CalSize - 2, datum, 6);
        module(0, CalSize - 1, datum, 7);
        module(1, CalSize - 1, datum, 8);
    }
    
    /**
     * corner pattern 3
     */
    private void corner3(int datum)
    {
        // Used at row CalUsed - 2, column 0 when CalSize % 8 is 4: three bits in the first column,
        // two in the top row and three more down the last column.
        module(CalUsed - 3, 0, datum, 1);
        module(CalUsed - 2, 0, datum, 2);
        module(CalUsed - 1, 0, datum, 3);
        module(0, CalSize - 2, datum, 4);
        module(0, CalSize - 1, datum, 5);
        module(1, CalSize - 1, datum, 6);
        module(2, CalSize - 1, datum, 7);
        module(3, CalSize - 1, datum, 8);
    }
    
    /**
     * corner pattern 4
     */
    private void corner4(int datum)
    {
        // Used at row CalUsed + 4, column 2 when CalSize is a multiple of 8: one bit in each
        // bottom corner and three in each of the top two rows.
        module(CalUsed - 1, 0, datum, 1);
        module(CalUsed - 1, CalSize - 1, datum, 2);
        module(0, CalSize - 3, datum, 3);
        module(0, CalSize - 2, datum, 4);
        module(0, CalSize - 1, datum, 5);
        module(1, CalSize - 3, datum, 6);
        module(1, CalSize - 2, datum, 7);
        module(1, CalSize - 1, datum, 8);
    }
    
    /**
     * ECC200 module placement in the mapping matrix
     */
    private void PlaceModules()
    {
        // Codeword numbers start at 1 so they match the keys from ApplyErrorCorrection. A cell
        // that is still 0 is free.
        int pos = 1;

        // start in the middle
        int r = 4;
        int c = 0;

        do
        {
        // corner cases
            if (r == CalUsed && c == 0)
            {
                corner1(pos++);
            }
            if (r == CalUsed - 2 && c == 0 && CalSize % 4 != 0)
            {
                corner2(pos++);
            }
            if (r == CalUsed - 2 && c == 0 && CalSize % 8 == 4)
            {
                corner3(pos++);
            }
            if (r == CalUsed + 4 && c == 2 && CalSize % 8 == 0)
            {
                corner4(pos++);
            }

            // sweep upward diagonally, inserting successive characters
            do
            {
                // Cells already set by a corner pattern or an earlier codeword are skipped.
                if ((r < CalUsed) && (c >= 0) && (placement[r * CalSize + c] == 0))
                {
                    place(r, c, pos++);
                }

                r -= 2;
                c += 2;
            }
            while ((r >= 0) && (c < CalSize));

            // Turns from the upward sweep to the downward one.
            r++;
            c += 3;

            // & sweep downward diagonally, inserting successive characters
            do
            {
                if ((r >= 0) && (c < CalSize) && (placement[r * CalSize + c] == 0))
                {
                    place(r, c, pos++);
                }

                r += 2;
                c -= 2;
            }
            while ((r < CalUsed) && (c >= 0));

            // Steps to the start of the next upward sweep.
            r += 3;
            c++;
        }// until entire code area is filled
        while ((r < CalUsed) || (c < CalSize));

        //unfilled corner
        if (placement[CalUsed * CalSize - 1] == 0)
        {
            // If the bottom right cell is still free, it and the cell one up and one left are set
            // to 1, which the grid copy draws dark.
            placement[CalUsed * CalSize - 1] = placement[CalUsed * CalSize - CalSize - 2] = 1;
        }
    }
    
    /// <summary>
    /// Builds bitValues from codewords. Codeword 1 with value 130 (10000010) gives key 11 true,
    /// keys 12 to 16 false, 17 true and 18 false.
    /// </summary>
    private void ApplyErrorCorrection()
    {
        int length = codewords.Length;

        for (int counter = 0; counter < length; counter++)
        {
            string bitString = IntToString(codewords[counter], 8, true);
            int datum;

            for (int bitIndex = 0; bitIndex < 8; bitIndex++)
            {
                datum = ((counter + 1) * 10) + (bitIndex + 1);
                bitValues.Add(datum, bitString[bitIndex] == '1');
            }
        }
    }
    
    private int[] GetCharactersAtPositions(int position, int distance)
    {
        List<int> compressedWord = new List<int>();

        // Takes every distance-th codeword from position. With 2 blocks, block 0 gets indexes 0,
        // 2, 4, and block 1 gets 1, 3, 5.
        for (int counter = position; counter < m_codewordsStorage.Count; counter = counter + distance)
        {
            compressedWord.Add(m_codewordsStorage[counter]);
        }

        return compressedWord.ToArray();
    }

    /**
    * C40 values of a character.
    * Returns null when the character is above 127 and needs the upper shift.
    * Input: value: the value of the character to be encoded
    */
    private int[] Calibri(int value)
    {
        int[] values;

        // 'a' gives 2, 1; '!' gives 1, 0; '5' gives 9; FNC1 (1001) gives 1, 27. Every value from 0
        // to 127 is covered, so the second call with value - 128 in ComputeEncodingSpace returns
        // values.
        if (value == 1001)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = 27;
            return values;
        }

        // numeric
        if (value >= 48 && value <= 57)
        {
            values = new int[1];
            values[0] = 4 + value - 48;
            return values;
        }

        // control characters
        if (value >= 0 && value <= 31)
        {
            values = new int[2];
            values[0] = 0;
            values[1] = value;
            return values;
        }

        // punctuation
        if (value >= 33 && value <= 47)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = value - 33;
            return values;
        }

        // more punctuation
        if (value >= 58 && value <= 64)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = 15 + value - 58;
            return values;
        }

        // more punctuation
        if (value >= 91 && value <= 95)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = 22 + value - 91;
            return values;
        }

        // "`"
        if (value == 96)
        {
            values = new int[2];
            values[0] = 2;
            values[1] = 0;
            return values;
        }

        // space
        if (value == 32)
        {
            values = new int[1];
            values[0] = 3;
            return values;
        }

        // upper case
        if (value >= 65 && value <= 90)
        {
            values = new int[1];
            values[0] = 14 + value - 65;
            return values;
        }

        // lower case
        if (value >= 97 && value <= 122)
        {
            values = new int[2];
            values[0] = 2;
            values[1] = 1 + value - 97;
            return values;
        }

        // rest of the 7 bit values
        if (value >= 123 && value <= 127)
        {
            values = new int[2];
            values[0] = 2;
            values[1] = 27 + value - 123;
            return values;
        }

    // value not supported by C40
        return null;
    }
    
    /**
    * Text mode values of a character.
    * Returns null when the character is above 127 and needs the upper shift.
    * Input: value: the value of the character to be encoded
    */
    private int[] Text(int value)
    {
        int[] values;

        // 'a' gives 14, and 'A' gives 2, 1. All other ranges give the same values as Calibri.
        if (value == 1001)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = 27;
            return values;
        }

        // numeric
        if (value >= 48 && value <= 57)
        {
            values = new int[1];
            values[0] = 4 + value - 48;
            return values;
        }

        // control characters
        if (value >= 0 && value <= 31)
        {
            values = new int[2];
            values[0] = 0;
            values[1] = value;
            return values;
        }

        // punctuation
        if (value >= 33 && value <= 47)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = value - 33;
            return values;
        }

        // more punctuation
        if (value >= 58 && value <= 64)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = 15 + value - 58;
            return values;
        }

        // more punctuation
        if (value >= 91 && value <= 95)
        {
            values = new int[2];
            values[0] = 1;
            values[1] = 22 + value - 91;
            return values;
        }

        // "`"
        if (value == 96)
        {
            values = new int[2];
            values[0] = 2;
            values[1] = 0;
            return values;
        }

        // space
        if (value == 32)
        {
            values = new int[1];
            values[0] = 3;
            return values;
        }

        // lower case
        if (value >= 97 && value <= 122)
        {
            values = new int[1];
            values[0] = 14 + value - 97;
            return values;
        }

        // upper case
        if (value >= 65 && value <= 90)
        {
            values = new int[2];
            values[0] = 2;
            values[1] = 1 + value - 65;
            return values;
        }

        // rest of the 7 bit values
        if (value >= 123 && value <= 127)
        {
            values = new int[2];
            values[0] = 2;
            values[1] = 27 + value - 123;
            return values;
        }

        // value not supported by text set
        return null;
    }
    
    /**
    * Determines the best operational mode for the next set of characters from the current position
    * This method is needed for optimize encoding space with auto selection encoding mode
    *     
    * Operations mode:
    * 1 : ASCII
    * 2 : C40
    * 3 : TEXT
    * 4 : Binary
    *   
    * Input: start the current position
    */
    private int nextBestEncoding(int start)
    {          
        // Starting costs count the codeword needed to enter each mode. ASCII starts at 0, C40 and
        // Text at 1, and Base 256 at 1.25.
        double ASCIIwithCount = 0.0; // the current optimal with ASCII
        double wordsWithCount = 1.0; // the current optimal with C40
        double textWithCount = 1.0; // the current optimal with TEXT
        double binaryWithCount = 1.25; // the current optimal with Binary

        // Outside ASCII, every option pays one more codeword for the unlatch, except the current
        // mode, whose cost drops to 0.
        if (OpersCount != 1)
        {
            //for not ASCII mode, always have one more codeword
            ASCIIwithCount++;
            wordsWithCount++;
            textWithCount++;
            binaryWithCount++;
        }

        if (OpersCount == 2) wordsWithCount = 0.0;
        else if (OpersCount == 3) textWithCount = 0.0;
        else if (OpersCount == 4) binaryWithCount = 0.0;

        int srcLength = m_dataSt.Length;
        int memberValue;

        for (int srcPos = start; srcPos < srcLength; srcPos++)
        {
            memberValue = m_dataSt[srcPos];

            // step 1: calculate next codeword's ASCII cost
            if (isNumber((byte)memberValue))
            {
                // A digit costs half a codeword in ASCII, because two digits share one codeword.
                ASCIIwithCount += 0.5;
            }
            else if (memberValue > 127)
            {
                // RoundUp rounds halves up, so a half codeword left by digits counts as a whole
                // one before a non-digit.
                ASCIIwithCount = RoundUp(ASCIIwithCount) + 2;
            }
            else
            {
                ASCIIwithCount = RoundUp(ASCIIwithCount) + 1;
            }

            // step 2: calculate next codeword's C40 cost
            if (isNumber((byte)memberValue) || (memberValue >= 65 && memberValue <= 90))
            {
                // C40 packs three values into two codewords. A basic-set character costs 2/3, a
                // shifted one 4/3 and an upper-shifted one 8/3.
                wordsWithCount = wordsWithCount + (2.0 / 3.0);
            }
            else if (memberValue > 127)
            {
                wordsWithCount = wordsWithCount + (8.0 / 3.0);
            }
            else
            {
                wordsWithCount = wordsWithCount + (4.0 / 3.0);
            }

            // step 3: calculate next codeword's Text cost
            if (isNumber((byte)memberValue) || (memberValue >= 97 && memberValue <= 122))
            {
                textWithCount = textWithCount + (2.0 / 3.0);
            }
            else if (memberValue > 127)
            {
                textWithCount = textWithCount + (8.0 / 3.0);
            }
            else
            {
                textWithCount = textWithCount + (4.0 / 3.0);
            }

            // step 4: Binary
            if (memberValue == 1002 || memberValue == 1001)
            {
                // Markers cost 4 in Base 256, and any other value costs 1.
                binaryWithCount = binaryWithCount + 4.0;
            }
            else
            {
                binaryWithCount = binaryWithCount + 1.0;
            }

            // From the fifth value on, the method stops early when one mode beats the others by a
            // full codeword. ASCII wins ties at that margin.
            if (srcPos - start >= 4)
            {
                if (ASCIIwithCount + 1.0 <= wordsWithCount && ASCIIwithCount + 1.0 <= textWithCount && ASCIIwithCount + 1.0 <= binaryWithCount)
                {
                    return 1;
                }
                
                if (binaryWithCount + 1.0 <= ASCIIwithCount || binaryWithCount + 1.0 < wordsWithCount && binaryWithCount + 1.0 < textWithCount)
                {
                    return 4;
                }

                if (textWithCount + 1.0 < ASCIIwithCount && textWithCount + 1.0 < wordsWithCount && textWithCount + 1.0 < binaryWithCount)
                {
                    return 3;
                }
                
                if (wordsWithCount + 1.0 < ASCIIwithCount && wordsWithCount + 1.0 < textWithCount && wordsWithCount + 1.0 < binaryWithCount)
                {
                    return 2;
                }
            }
        }

        // At the end of the data, costs are rounded and compared. ASCII wins ties, then Base 256,
        // then Text, with C40 as the fallback. From ASCII, "ABCDE" gives costs 5, 4, 8 and 6, so
        // the result is 2, C40.
        ASCIIwithCount = RoundUp(ASCIIwithCount);
        wordsWithCount = RoundUp(wordsWithCount);
        textWithCount = RoundUp(textWithCount);
        binaryWithCount = RoundUp(binaryWithCount);

        if (ASCIIwithCount <= wordsWithCount && ASCIIwithCount <= textWithCount && ASCIIwithCount <= binaryWithCount)
        {
            return 1;
        }
        
        if (binaryWithCount < ASCIIwithCount && binaryWithCount < wordsWithCount && binaryWithCount < textWithCount)
        {
            return 4;
        }
        
        if (textWithCount < ASCIIwithCount && textWithCount < wordsWithCount && textWithCount < binaryWithCount)
        {
            return 3;
        }
        
        return 2;
    }

    /**
    * Round a double to the next nearest integer value
    */
    private int RoundUp(double value)
    {
        // Rounds half up rather than to the ceiling: 2.5 gives 3 and 2.4 gives 2.
        int frac = (int)value;
        double dec =  value - frac;
        if (dec >= 0.5)
        {
            return frac + 1;
        }

        return frac;
    }

    /**
     * Checks that the first three and the next three characters are numbers from 1 to 254.
     */
    internal static bool IsStructuredAppendId(string fileIdentifier){
        // An identifier shorter than six characters makes Substring throw, and the catch turns
        // that into false. Characters after the sixth are ignored.
        if (String.IsNullOrEmpty(fileIdentifier))
        {
            return false;
        }

        try
        {
            int firstpart = int.Parse(fileIdentifier.Substring(0, 3));
            int firstpart2 = int.Parse(fileIdentifier.Substring(3, 3));

            if (firstpart < 1 || firstpart > 254 || firstpart2 < 1 || firstpart2 > 254)
            {
                return false;
            }

            return true;
        
        }catch{
            return false;
        }
    }

    public override bool IsTwoDimensional
    {
        // Marks the symbology as two-dimensional for callers of BarcodeBase.
        get { return true; }
    }
}
