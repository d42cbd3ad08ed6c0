using System.Collections.Generic;

/// <summary>
/// Code 93 symbol and its two Modulus 47 check characters, C and K. Init, Update and Final work
/// without the string table; the symbol itself is drawn by BarcodeBase, which needs it.
/// </summary>
internal sealed class Code93CheckCalculator : BarcodeBase
{
    /// <summary>
    /// The four Full ASCII shift characters, values 43 to 46, written ($) (%) (/) (+).
    /// </summary>
    private const string Shifts = "$%/+";

    private bool extended;
    private List<int> values = new List<int>();
    private string checkChars;

    internal void SetFullAsciiMode(bool fullAscii) { throw Absent(); }

    internal void Init(bool extended)
    {
        this.extended = extended;
        values.Clear();
    }

    /// <summary>
    /// In extended mode each character counts as its Full ASCII pair, whose first character is a
    /// shift, e.g. 'a' as (+)A.
    /// </summary>
    internal void Update(string text)
    {
        foreach (char c in text)
        {
            string s = extended ? Code39CheckCalculator.ToFullAscii(c) : c.ToString();
            if (s.Length == 2) values.Add(43 + Shifts.IndexOf(s[0]));
            values.Add(Code39CheckCalculator.ValueOf(s[s.Length - 1]));
        }
    }

    /// <summary>
    /// C weights the values 1 to 20 from the right, K weights them 1 to 15 with C appended.
    /// </summary>
    internal void Final()
    {
        int c = WeightedSum(20);
        values.Add(c);
        checkChars = Name(c) + Name(WeightedSum(15));
    }

    internal string GetCheckChars()
    {
        return checkChars;
    }

    private int WeightedSum(int maxWeight)
    {
        int sum = 0;
        for (int i = 0; i < values.Count; i++)
        {
            sum += values[values.Count - 1 - i] * (i % maxWeight + 1);
        }
        return sum % 47;
    }

    private static string Name(int value)
    {
        return value < 43 ? Code39CheckCalculator.Chars[value].ToString() : "(" + Shifts[value - 43] + ")";
    }
}
