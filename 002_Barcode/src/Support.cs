/// <summary>
/// Holds support code for a barcode component: a signature check that decides whether a license is
/// refused, a parity-symbol generator over a binary finite field, unit and angle conversions for
/// WPF layout, shared constants, two assembly-level attributes and a keyed byte transform.
/// LicenseValidator builds a SignatureVerifier from modulus, generator and public-key bytes and
/// turns its answer into a rejection flag. BchCodec must get InitTables, then BuildGenerator, then
/// ComputeParity, since each step reads the tables or polynomial the previous one filled.
/// UnitConverter works at 96 pixels per inch and shares one static Random. StreamCipher rewrites
/// the array it is given and returns it.
/// </summary>
internal sealed class SignatureVerifier {
    /// <summary>
    /// Group parameters and public key as numbers. Verify reads them, and they are set once by the
    /// constructor.
    /// </summary>
    private BigNumber modulus;
    private BigNumber generator;
    private BigNumber publicKey;
    public SignatureVerifier(byte[] modulusBytes, byte[] generatorBytes, byte[] publicKeyBytes) {
        // All three values are parsed here, so a malformed byte array fails at construction rather
        // than at Verify.
        Initialize(modulusBytes, generatorBytes, publicKeyBytes);
    }
    /// <summary>
    /// initializes the class, providing its modulus, generator and public key
    /// </summary>
    /// <param name="modulusBytes"></param>
    /// <param name="generatorBytes"></param>
    /// <param name="publicKeyBytes"></param>
    private void Initialize(byte[] modulusBytes, byte[] generatorBytes, byte[] publicKeyBytes) {
        modulus = new BigNumber(modulusBytes);
        generator = new BigNumber(generatorBytes);
        publicKey = new BigNumber(publicKeyBytes);
    }
    /// <summary>
    /// checks the signature against the message.
    /// returns true if the signature matches the message,
    /// else false
    /// </summary>
    public bool Verify(byte[] message, byte[] signature) {
        // first size the halves of the signature
        int half; half = signature.Length / 2;
        // get the first half
        byte[] firstHalf;
        firstHalf = new byte[half];
        System.Array.Copy((System.Array)signature, 0, (System.Array)firstHalf, 0, firstHalf.Length);
        // and second half into buffers
        byte[] secondHalf; secondHalf = new byte[half];
        System.Array.Copy((System.Array)signature, half, (System.Array)secondHalf, 0, secondHalf.Length);
        // then create the signature values from the buffers
        BigNumber r; r = new BigNumber(firstHalf);
        BigNumber s;
        s = new BigNumber(secondHalf);
        BigNumber left;
        // The left side is publicKey^r * r^s mod modulus, the form of an ElGamal verification. The
        // product of the two reduced powers is reduced again through Mod, which also adds the
        // divisor back if % yields a negative remainder.
        left = Mod((publicKey.ModPow(r, modulus) * r.ModPow(s, modulus)), modulus);
        // then compute the expected value from the message
        BigNumber right;
        // The message bytes are read as one number m, and the expected value is generator^m mod
        // modulus. The signature is accepted only when both sides are equal.
        right = generator.ModPow(new BigNumber(message), modulus);
        // compare and return results
        return left == right;
    }
    /// <summary>
    /// A custom modulus function, for internal use only
    /// </summary>
    private BigNumber Mod(BigNumber value, BigNumber divisor) {
        // mod(value,divisor)
        BigNumber result = (value % divisor);
        // if less than zero then add the divisor to the result
        if (result < (BigNumber)0) { result += divisor; }
        // return the result
        return result;
    }
}
/// <summary>
/// Gives a static yes/no answer on a license owner and code pair. A true result means the pair is
/// refused.
/// </summary>
internal sealed class LicenseValidator {
    public LicenseValidator() {
    }
    /// <summary>
    /// Six static 16-byte buffers, zero-filled at creation. The class shown here neither reads nor
    /// writes them.
    /// </summary>
    internal static byte[] KeyPart1 = new byte[16];
    internal static byte[] KeyPart2 = new byte[16];
    internal static byte[] KeyPart3 = new byte[16];
    internal static byte[] KeyPart4 = new byte[16];
    internal static byte[] KeyPart5 = new byte[16];
    internal static byte[] KeyPart6 = new byte[16];
    /// <summary>
    /// Returns true to reject. The owner text is the signed message and the code carries the
    /// signature.
    /// </summary>
    internal static bool IsLicenseRejected(System.String licensedTo, System.String licenseCode, byte[] modulus, byte[] generator, byte[] publicKey) {
        System.String owner = licensedTo;
        System.String code = licenseCode;
        SignatureVerifier verifier;
        bool rejected;
        // A null owner or code falls to the else branch and is refused without building a
        // verifier.
        if (owner != null && code != null) {
            // Surrounding whitespace is trimmed before signing bytes are taken, so " Acme " and
            // "Acme" verify alike. A value that trims to empty is refused.
            owner = owner.Trim();
            code = code.Trim();
            if (owner.Length == 0 || code.Length == 0) return true;
            try {
                verifier = new SignatureVerifier(modulus, generator, publicKey);
                // The owner is encoded as UTF-16 little-endian (Encoding.Unicode), so the signer
                // must have used the same encoding. The code string goes through HexCodec.Decode
                // to give the signature bytes.
                rejected = !verifier.Verify(System.Text.Encoding.Unicode.GetBytes(owner), HexCodec.Decode(code));
            } catch {
                // Any exception from parsing, decoding or the arithmetic counts as a rejection
                // rather than reaching the caller.
                rejected = true;
            }
        } else return true;
        return rejected;
    }
}
/// <summary>
/// Appends parity symbols to a block of field elements by dividing by a generator polynomial. Field
/// arithmetic is done by adding logarithms modulo fieldSize and looking the sum up in expTable.
/// </summary>
internal sealed class BchCodec {
    int fieldSize;
    int[] logTable;
    int[] expTable;
    int[] generator;
    int parityLength;
    public BchCodec() {
    }
    /// <summary>
    /// Builds the field tables from a primitive polynomial given as a bit mask. For primitive = 19
    /// (binary 10011) the first loop stops at topBit 32 with bits 5, then steps back to topBit 16,
    /// bits 4 and fieldSize 15.
    /// </summary>
    internal void InitTables(int primitive) {
        int bits;
        int topBit = 1; bits = 0;
        for (; topBit <= primitive; topBit <<= 1) bits++;
        topBit >>= 1;
        bits--;
        fieldSize = (1 << bits) - 1;
        // logTable[0] is never written, since value never becomes 0. Callers must therefore test
        // for zero before taking a logarithm, as the other methods do.
        logTable = new int[fieldSize + 1];
        expTable = new int[fieldSize];
        int value = 1;
        for (int i = 0; i < fieldSize; i++) {
            expTable[i] = value;
            logTable[value] = i;
            value <<= 1;
            // Multiplying by x and reducing when the degree reaches bits: with primitive 19, value
            // 8 shifts to 16, which has topBit set, and 16 ^ 19 = 3, so expTable[4] = 3.
            if ((value & topBit) != 0) value ^= primitive;
        }
    }
    /// <summary>
    /// Multiplies out the factors (x + a^k) for k = firstRoot .. firstRoot+length-1, leaving
    /// length+1 coefficients with generator[length] = 1. InitTables must have run first.
    /// </summary>
    internal void BuildGenerator(int length, int firstRoot) {
        parityLength = length;
        generator = new int[parityLength + 1];
        generator[0] = 1;
        for (int i = 1; i <= parityLength; i++) {
            generator[i] = 1;
            for (int j = i - 1; j > 0; j--) {
                // Multiplies coefficient j by the current root through the log tables, then adds
                // the lower coefficient, giving one step of multiplying the polynomial by the next
                // factor.
                if (generator[j] != 0) generator[j] = expTable[(logTable[generator[j]] + firstRoot) % fieldSize];
                generator[j] ^= generator[j - 1];
            }
            generator[0] = expTable[(logTable[generator[0]] + firstRoot) % fieldSize];
            // firstRoot is a by-value copy, so advancing it here only moves to the next root for
            // the next factor.
            firstRoot++;
        }
    }
    /// <summary>
    /// Runs the data symbols through a shift register that holds the remainder of division by the
    /// generator. data must have room for dataLength + parityLength entries, and each symbol must
    /// be below fieldSize + 1 to index logTable.
    /// </summary>
    internal void ComputeParity(ref int[] data, int dataLength) {
        int[] parity = new int[parityLength];
        int feedback;
        for (int i = 0; i < dataLength; i++) {
            // The feedback is the top remainder symbol plus the incoming data symbol. Zero
            // feedback only shifts the register.
            feedback = parity[parityLength - 1] ^ data[i];
            for (int j = parityLength - 1; j > 0; j--) {
                if (feedback != 0 && generator[j] != 0) parity[j] = parity[j - 1] ^ expTable[(logTable[feedback] + logTable[generator[j]]) % fieldSize];
                else parity[j] = parity[j - 1];
            }
            if (feedback != 0 && generator[0] != 0) parity[0] = expTable[(logTable[feedback] + logTable[generator[0]]) % fieldSize];
            else parity[0] = 0;
        }
        // The register keeps the highest-order symbol at the top index, so reversing it writes
        // that symbol first, directly after the data.
        System.Array.Reverse(parity);
        System.Array.Copy(parity, 0, data, dataLength, parityLength);
    }
}
internal sealed class ConstantValues {
    public ConstantValues() {
    }
    public static readonly byte[] ByteTagOne = { 84, 82, 73, 65, 76 };
    public static readonly byte[] ByteTagTwo = { 65, 114, 105, 97, 108 };
    /// <summary>
    /// Default scale factor, a plain shared value with no computation behind it.
    /// </summary>
    public static readonly double DefaultScale = 8.0;
    /// <summary>
    /// The three labels are fetched once from StringResources by numeric id when the class is first
    /// used.
    /// </summary>
    public static readonly System.String LabelOne = StringResources.LoadString(-234172282);
    public static readonly System.String LabelTwo = StringResources.LoadString(-234172259);
    public static readonly System.String LabelThree = StringResources.LoadString(-234172226);
}
internal sealed class UnitConverter {
    public UnitConverter() {
    }
    private static readonly System.Random random = new System.Random();
    internal static double InchPerPixel() {
        // Equals 1/96, so InchesToPixels maps 1 inch to 96 pixels.
        return 0.010416666666666666d;
    }
    internal static double InchesToPixels(double value) {
        return value / InchPerPixel();
    }
    internal static double MillimetersToPixels(double value) {
        // The factor is 1/25.4, so 25.4 mm gives 1 inch, which is 96 pixels.
        return InchesToPixels(value * 0.0393700787);
    }
    internal static double CentimetersToPixels(double value) {
        return InchesToPixels(value * 0.393700787);
    }
    internal static double PointsToPixels(double value) {
        // 72 points make an inch: 12 pt becomes 1/6 inch, which is 16 pixels.
        return InchesToPixels(value / 72d);
    }
    internal static double MilsToPixels(double value) {
        return InchesToPixels(value * 0.001);
    }
    /// <summary>
    /// Converts the provided font size in the given font unit to device units
    /// </summary>
    /// <param name="unit">Font Unit of the provided size</param>
    /// <param name="value">Target Length to be converted</param>
    /// <returns>The provided length converted to device units</returns>
    internal static double FontSizeToPixels(Neodynamic.WP.Barcode.FontUnit unit, double value) {
        // Any unit without a case returns 0 rather than throwing.
        double result = 0;
        switch (unit) {
        case Neodynamic.WP.Barcode.FontUnit.Inch:
            result = InchesToPixels(value);
            break;

        case Neodynamic.WP.Barcode.FontUnit.Millimeter:
            result = MillimetersToPixels(value);
            break;

        case Neodynamic.WP.Barcode.FontUnit.Pixel:
            result = value;
            break;

        case Neodynamic.WP.Barcode.FontUnit.Point:
            result = PointsToPixels(value);
            break;
        }
        return result;
    }
    /// <summary>
    /// Converts the provided length in barcode units (mils, inch, centimeter, millimeter) to device units
    /// </summary>
    /// <param name="unit">Target BarcodeUnit to be converted</param>
    /// <param name="value">Target Length to be converted</param>
    /// <returns>The provided length in Barcode Units converted to device units</returns>
    internal static double BarcodeUnitToPixels(Neodynamic.WP.Barcode.BarcodeUnit unit, double value) {
        // Any unit without a case returns 0, the same as in FontSizeToPixels.
        double result = 0;
        switch (unit) {
        case Neodynamic.WP.Barcode.BarcodeUnit.Inch:
            result = InchesToPixels(value);
            break;

        case Neodynamic.WP.Barcode.BarcodeUnit.Millimeter:
            result = MillimetersToPixels(value);
            break;

        case Neodynamic.WP.Barcode.BarcodeUnit.Centimeter:
            result = CentimetersToPixels(value);
            break;

        case Neodynamic.WP.Barcode.BarcodeUnit.Mils:
            result = MilsToPixels(value);
            break;
        }
        return result;
    }
    /// <summary>
    /// Converts the provided Size in barcode units (mils, inch, centimeter, millimeter) to device units
    /// </summary>
    /// <param name="unit">Target BarcodeUnit to be converted</param>
    /// <param name="size">Target Size to be converted</param>
    /// <returns>The provided size in Barcode Units converted to device units</returns>
    internal static System.Windows.Size BarcodeSizeToPixels(Neodynamic.WP.Barcode.BarcodeUnit unit, System.Windows.Size size) {
        return new System.Windows.Size(BarcodeUnitToPixels(unit, size.Width), BarcodeUnitToPixels(unit, size.Height));
    }
    /// <summary>
    /// Converts the provided barcode size from one barcode unit to another
    /// </summary>
    /// <param name="fromUnit">Barcode measurement unit from where the conversion will take place</param>
    /// <param name="value">Target Length to be converted</param>
    /// <param name="toUnit">Target converted barcode measurement unit</param>
    /// <returns>The provided length of the fromUnit, converted to the toUnit</returns>
    internal static double ConvertBarcodeUnits(Neodynamic.WP.Barcode.BarcodeUnit fromUnit, double value, Neodynamic.WP.Barcode.BarcodeUnit toUnit) {
        // Converts directly between each pair of units, with no pixel step in between: 2 cm gives
        // 20 mm, and 10 mm gives 0.393700787 inch. A pair without a case returns 0.
        double result = 0;
        switch (fromUnit) {
        case Neodynamic.WP.Barcode.BarcodeUnit.Inch:
            switch (toUnit) {
            case Neodynamic.WP.Barcode.BarcodeUnit.Inch:
                result = value;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Mils:
                result = value * 1000;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Centimeter:
                result = value * 2.54;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Millimeter:
                result = value * 25.4;
                break;
            }
            break;

        case Neodynamic.WP.Barcode.BarcodeUnit.Mils:
            switch (toUnit) {
            case Neodynamic.WP.Barcode.BarcodeUnit.Inch:
                result = value * 0.001;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Mils:
                result = value;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Centimeter:
                result = value * 0.00254;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Millimeter:
                result = value * 0.0254;
                break;
            }
            break;

        case Neodynamic.WP.Barcode.BarcodeUnit.Centimeter:
            switch (toUnit) {
            case Neodynamic.WP.Barcode.BarcodeUnit.Inch:
                result = value * 0.393700787;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Mils:
                result = value * 393.700787;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Centimeter:
                result = value;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Millimeter:
                result = value * 10;
                break;
            }
            break;

        case Neodynamic.WP.Barcode.BarcodeUnit.Millimeter:
            switch (toUnit) {
            case Neodynamic.WP.Barcode.BarcodeUnit.Inch:
                result = value * 0.0393700787;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Mils:
                result = value * 39.3700787;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Centimeter:
                result = value * 0.1;
                break;

            case Neodynamic.WP.Barcode.BarcodeUnit.Millimeter: result = value; break;
            }
            break;
        }
        return result;
    }
    internal static System.String ReverseString(System.String value) {
        char[] chars = value.ToCharArray();
        System.Array.Reverse(chars);
        return new System.String(chars);
    }
    internal static bool IsAsciiDigit(char c) {
        return '0' <= c && c <= '9';
    }
    internal static bool IsAsciiUpper(char c) {
        return 'A' <= c && c <= 'Z';
    }
    internal static bool IsAsciiLower(char c) {
        return 'a' <= c && c <= 'z';
    }
    /// <summary>
    /// Array.Copy widens each byte to an int, so values stay in 0..255. A null input gives null.
    /// </summary>
    internal static int[] ToIntArray(byte[] bytes) {
        if (bytes == null) return null;
        int[] values = new int[bytes.Length];
        System.Array.Copy(bytes, values, bytes.Length);
        return values;
    }
    /// <summary>
    /// Returns a random color.
    /// Returned color is alpha = 96 in order to see the content underneath
    /// </summary>
    /// <returns>Random color with alpha = 96</returns>
    internal static System.Windows.Media.Color RandomTranslucentColor() {
        byte alpha = 96;
        // The upper bound of Random.Next is exclusive, so each channel falls in 0..254.
        byte red = (byte)random.Next(0, 255);
        byte green = (byte)random.Next(0, 255);
        byte blue = (byte)random.Next(0, 255);

        return System.Windows.Media.Color.FromArgb(alpha, red, green, blue);
    }
    /// <summary>
    /// Converts a degrees angle to a radians angle.
    /// </summary>
    /// <param name="degrees">Angle in degrees</param>
    /// <returns>Angle in radians</returns>
    internal static double DegreesToRadians(double degrees) {
        return degrees * System.Math.PI / 180;
    }
    internal static bool IsDesignTimeHost() {
        try {
            // True when no Application exists, or when it is exactly the base Application type
            // rather than a derived application class. Any exception gives false.
            return System.Windows.Application.Current == null || System.Windows.Application.Current.GetType() == typeof(System.Windows.Application);
        } catch {
            return false;
        }
    }
}
[System.Runtime.InteropServices.ComVisibleAttribute(true), System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
internal sealed class AssemblyFlagAttribute : System.Attribute {
    bool flag;
    bool active;
    public AssemblyFlagAttribute(bool flag) {
        this.flag = flag;
        active = true;
    }
    public bool GetFlag() {
        return flag;
    }
    public bool Active {
        get { return this.active; }
        set { this.active = value; }
    }
}
[System.Runtime.InteropServices.ComVisibleAttribute(true), System.AttributeUsageAttribute(System.AttributeTargets.Assembly | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Parameter | System.AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
internal sealed class RenameOptionsAttribute : System.Attribute {
    bool renameTypes;
    bool renameMembers;
    System.String namePrefix;
    bool renameResources;
    public RenameOptionsAttribute() {
        renameTypes = true;
        renameMembers = true;
        namePrefix = StringResources.LoadString(-234172323);
        renameResources = true;
    }
    public bool RenameTypes {
        get { return this.renameTypes; }
        set { this.renameTypes = value; }
    }
    public bool RenameMembers {
        get { return this.renameMembers; }
        set { this.renameMembers = value; }
    }
    public System.String NamePrefix {
        get { return this.namePrefix; }
        set { this.namePrefix = value; }
    }
    public bool RenameResources {
        get { return this.renameResources; }
        set { this.renameResources = value; }
    }
}
static class StreamCipher {
    /// <summary>
    /// key needs at least three bytes: key[1] is XORed into every byte, and key[0] and key[2] seed
    /// the state.
    /// </summary>
    public static byte[] Transform(byte[] key, byte[] data) {
        byte keyByte;
        keyByte = key[1];
        int length; length = data.Length;
        byte previous;
        // + binds tighter than ^, so this is (length + 11) ^ (key[1] + 7). With length 5 and
        // key[1] 0 it gives 16 ^ 7 = 23, which makes the output depend on the data length.
        previous = (byte)(length + 11 ^ keyByte + 7);
        uint state;
        // << binds tighter than |, so the state starts as key[0] | key[2] << 8, plus previous
        // shifted left by 3.
        state = ((uint)key[0] | ((uint)key[2]) << 8) + ((uint)previous << 3);
        ushort stream; stream = 0;
        for (int i = 0; i < length; i++) {
            if ((i & 1) == 0) {
                // One linear congruential step per pair of bytes, with the uint wrapping modulo
                // 2^32. The high 16 bits supply a mask for the even byte (low half) and then the
                // odd byte (high half).
                state = state * 214013 + 2531011;
                stream = (ushort)(state >> 16);
            }
            byte mask;
            mask = (byte)stream;
            stream = (ushort)(stream >> 8);
            byte current;
            current = data[i];
            // The output mixes the key byte, previous + 3 and the stream mask. previous then takes
            // the input byte rather than the output, so each byte's result depends on the original
            // bytes before it.
            data[i] = (byte)(current ^ keyByte ^ previous + 3 ^ mask);
            previous = current;
        }
        return data;
    }
}
