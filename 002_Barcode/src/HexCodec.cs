using System;

/// <summary>
/// Turns a hexadecimal string into bytes; a string of odd length or with other characters throws.
/// </summary>
internal static class HexCodec
{
    internal static byte[] Decode(string hex)
    {
        return Convert.FromHexString(hex);
    }
}
