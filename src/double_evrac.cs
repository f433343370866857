/*
 * Wraps a double as a serializable value with arithmetic, comparisons and a compact text form for
 * large numbers. Doubles convert in implicitly and back only by explicit cast; each operator works
 * on the wrapped values and returns a new struct, and ^ raises to an integer power through
 * Math.Pow rather than doing XOR.
 */
using System;
using System.Globalization;

[Serializable]
public struct double_evrac
{
    public double _Value;

    public double_evrac(double value)
    {
        _Value = value;
    }

    public static implicit operator double_evrac(double value)
    {
        return new double_evrac(value);
    }

    public static explicit operator double(double_evrac value)
    {
        return value._Value;
    }

    public static double_evrac operator +(double_evrac a, double_evrac b)
    {
        return new double_evrac(a._Value + b._Value);
    }

    public static double_evrac operator -(double_evrac a, double_evrac b)
    {
        return new double_evrac(a._Value - b._Value);
    }

    public static double_evrac operator *(double_evrac a, double_evrac b)
    {
        return new double_evrac(a._Value * b._Value);
    }

    public static double_evrac operator /(double_evrac a, double_evrac b)
    {
        return new double_evrac(a._Value / b._Value);
    }

    public static double_evrac operator ^(double_evrac a, int power)
    {
        return new double_evrac(Math.Pow(a._Value, power));
    }

    public static bool operator <(double_evrac a, double_evrac b)
    {
        return a._Value < b._Value;
    }

    public static bool operator >(double_evrac a, double_evrac b)
    {
        return a._Value > b._Value;
    }

    public static bool operator <=(double_evrac a, double_evrac b)
    {
        return a._Value <= b._Value;
    }

    public static bool operator >=(double_evrac a, double_evrac b)
    {
        return a._Value >= b._Value;
    }

    public void Round()
    {
        _Value = Math.Round(_Value);
    }

    public int ToInt()
    {
        // Values at or above int.MaxValue clamp to int.MaxValue instead of being cast.
        if (_Value >= int.MaxValue)
        {
            return int.MaxValue;
        }
        return (int)_Value;
    }

    //notation: under 1000 the whole number, then a = 10^3, b = 10^6, ... z, aa, ab, ...
    public string print()
    {
        double abs = Math.Abs(_Value);
        string sign = _Value < 0 ? "-" : string.Empty;
        if (abs < 1000)
        {
            // Below 1000 the fraction is dropped and the sign is kept, so -12.7 prints as "-12".
            return sign + Math.Floor(abs).ToString(CultureInfo.InvariantCulture);
        }
        // The group counts whole powers of 1000. For 1234567, Log10 is about 6.09, so the group is
        // 2 and shown is floor(123.4567)/100 = 1.23, which prints as "1.23b".
        int group = (int)Math.Floor(Math.Log10(abs) / 3);
        double shown = Math.Floor(abs / Math.Pow(10, group * 3) * 100) / 100;
        // This guards against Log10 landing just below a multiple of 3, which would leave shown at
        // 1000 or more. Moving up one group divides by 1000 and keeps two decimals, so 1000.00
        // becomes 1.
        if (shown >= 1000)
        {
            group++;
            shown = Math.Floor(shown / 10) / 100;
        }
        string letter;
        if (group <= 26)
        {
            letter = ((char)('a' + group - 1)).ToString();
        }
        else
        {
            // Past 26 the suffix takes two letters: group 27 gives "aa", 28 gives "ab" and 53
            // gives "ba".
            letter = ((char)('a' + (group - 27) / 26)).ToString() + (char)('a' + (group - 27) % 26);
        }
        return sign + shown.ToString("0.##", CultureInfo.InvariantCulture) + letter;
    }

    public override string ToString()
    {
        return print();
    }
}
