/*
 * Wraps BigInteger in an immutable class: each arithmetic operator and ModPow unwraps the
 * operands, computes with BigInteger and wraps the result in a new BigNumber. Equality, comparison
 * and hashing all go through the wrapped value, so two instances holding the same number compare
 * equal.
 */
using System.Numerics;

/// <summary>
/// Arbitrary-size unsigned number read from big-endian bytes, over System.Numerics.BigInteger. A
/// zero modulus throws DivideByZeroException, as BigInteger does.
/// </summary>
internal sealed class BigNumber
{
    private readonly BigInteger value;

    private BigNumber(BigInteger value)
    {
        this.value = value;
    }

    /// <summary>
    /// Unsigned and big-endian: {0x01, 0x00} reads as 256 and {0xFF} as 255, never -1.
    /// </summary>
    public BigNumber(byte[] bytes)
        : this(new BigInteger(bytes, true, true))
    {
    }

    public BigNumber ModPow(BigNumber exponent, BigNumber modulus)
    {
        return new BigNumber(BigInteger.ModPow(value, exponent.value, modulus.value));
    }

    /// <summary>
    /// Lets int operands mix in; for example, in n % 2 == 0 both 2 and 0 convert to BigNumber.
    /// </summary>
    public static implicit operator BigNumber(int value)
    {
        return new BigNumber(value);
    }

    public static BigNumber operator *(BigNumber left, BigNumber right)
    {
        return new BigNumber(left.value * right.value);
    }

    public static BigNumber operator %(BigNumber left, BigNumber right)
    {
        return new BigNumber(left.value % right.value);
    }

    public static BigNumber operator +(BigNumber left, BigNumber right)
    {
        return new BigNumber(left.value + right.value);
    }

    public static bool operator <(BigNumber left, BigNumber right)
    {
        return left.value < right.value;
    }

    public static bool operator >(BigNumber left, BigNumber right)
    {
        return left.value > right.value;
    }

    /// <summary>
    /// Compares values, not references; a null operand throws NullReferenceException when its value
    /// is read.
    /// </summary>
    public static bool operator ==(BigNumber left, BigNumber right)
    {
        return left.value == right.value;
    }

    public static bool operator !=(BigNumber left, BigNumber right)
    {
        return left.value != right.value;
    }

    public override bool Equals(object obj)
    {
        return obj is BigNumber && ((BigNumber)obj).value == value;
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }
}
