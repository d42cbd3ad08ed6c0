using System;

/// <summary>
/// Code 39 symbol and its Modulus 43 check character. Init, Update and Final work without the
/// string table; the symbol itself is drawn by BarcodeBase, which needs it.
/// </summary>
internal sealed class Code39CheckCalculator : BarcodeBase
{
    /// <summary>
    /// The 43 Code 39 characters in value order, so a character's index is its value.
    /// </summary>
    internal const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

    /// <summary>
    /// Full ASCII characters written as '%' plus a letter, in the order of that letter from A.
    /// </summary>
    private const string PercentChars = "\u001b\u001c\u001d\u001e\u001f;<=>?[\\]^_{|}~\u007f\0@`";

    private bool extended;
    private int sum;
    private char checkChar;

    internal void SetFullAsciiMode(bool fullAscii) { throw Absent(); }

    internal void Init(bool extended)
    {
        this.extended = extended;
        sum = 0;
    }

    /// <summary>
    /// In extended mode each character counts as its Full ASCII pair, e.g. 'a' as "+A".
    /// </summary>
    internal void Update(string text)
    {
        foreach (char c in text)
        {
            foreach (char s in extended ? ToFullAscii(c) : c.ToString())
            {
                sum += ValueOf(s);
            }
        }
    }

    internal void Final()
    {
        checkChar = Chars[sum % 43];
    }

    internal char GetCheckChar()
    {
        return checkChar;
    }

    /// <summary>
    /// A character outside the 43 has no value and throws.
    /// </summary>
    internal static int ValueOf(char c)
    {
        int value = Chars.IndexOf(c);
        if (value < 0) throw new ArgumentException("'" + c + "' cannot be encoded in Code 39.");
        return value;
    }

    /// <summary>
    /// The Full ASCII form of one character: itself, or a '$', '%', '/' or '+' shift and a letter.
    /// </summary>
    internal static string ToFullAscii(char c)
    {
        if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || c == ' ' || c == '-' || c == '.') return c.ToString();
        if (c >= 'a' && c <= 'z') return "+" + (char)(c - 'a' + 'A');
        if (c >= '\u0001' && c <= '\u001a') return "$" + (char)(c - 1 + 'A');
        if (c >= '!' && c <= ',') return "/" + (char)(c - '!' + 'A');
        if (c == '/') return "/O";
        if (c == ':') return "/Z";
        int percent = PercentChars.IndexOf(c);
        return percent < 0 ? c.ToString() : "%" + (char)(percent + 'A');
    }
}
