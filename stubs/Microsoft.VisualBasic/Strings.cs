// Stand-in for Microsoft.VisualBasic Strings / Conversion (see Interaction.cs): the members the program calls.
using System;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;

namespace Microsoft.VisualBasic
{
    public sealed class Strings
    {
        public static string Format(object Expression, string Style = "")
        {
            if (Expression == null) return "";
            var f = Expression as IFormattable;
            if (f == null || string.IsNullOrEmpty(Style)) return Conversions.ToString(Expression);
            if (Expression is string) return (string)Expression;
            return f.ToString(Style, CultureInfo.CurrentCulture);
        }

        public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression) || string.IsNullOrEmpty(Find)) return Expression;
            var sb = new System.Text.StringBuilder();
            int pos = 0;
            while (true)
            {
                int i = Expression.IndexOf(Find, pos, StringComparison.Ordinal);
                if (i < 0) break;
                sb.Append(Expression, pos, i - pos).Append(Replacement);
                pos = i + Find.Length;
            }
            return sb.Append(Expression, pos, Expression.Length - pos).ToString();
        }

        public static string Left(string str, int Length)
        {
            if (str == null) return "";
            return Length >= str.Length ? str : str.Substring(0, Length);
        }

        public static int Len(string Expression) { return Expression == null ? 0 : Expression.Length; }

        public static string[] Split(string Expression, string Delimiter)
        {
            if (string.IsNullOrEmpty(Expression)) return new string[] { "" };
            return Expression.Split(new[] { Delimiter }, StringSplitOptions.None);
        }

        public static string Space(int Number) { return new string(' ', Number); }

        public static string Trim(string str) { return str == null ? "" : str.Trim(' '); }

        public static char ChrW(int CharCode) { return (char)CharCode; }
    }

    public sealed class Conversion
    {
        public static double Val(string InputStr)
        {
            if (InputStr == null) return 0;
            var s = InputStr.Replace(" ", "").Replace("\t", "");
            int i = 0;
            if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
            while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
            double d;
            return double.TryParse(s.Substring(0, i), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public static double Val(object Expression)
        {
            if (Expression == null || Expression is DBNull) return 0;
            if (Expression is string) return Val((string)Expression);
            if (Expression is bool) return (bool)Expression ? -1 : 0;
            return Convert.ToDouble(Expression, CultureInfo.InvariantCulture);
        }

        public static string Str(object Number)
        {
            double d = Conversions.ToDouble(Number);
            string s = Convert.ToString(Number is string ? d : Number, CultureInfo.InvariantCulture);
            return d >= 0 ? " " + s : s;
        }
    }
}
