// Stand-in for Microsoft.VisualBasic.CompilerServices (see Interaction.cs): the late-bound conversions and
// operators that VB-shaped code calls, following VB's rules (Nothing is the other side's default,
// strings meet numbers as Double, DBNull is "" only next to a string).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute { }

    public sealed class StaticLocalInitFlag
    {
        public short State;
    }

    public sealed class ProjectData
    {
        public static void SetProjectError(Exception ex) { Information.ErrObj.Exception = ex; }
        public static void ClearProjectError() { Information.ErrObj.Exception = null; }
        public static void EndApp() { Environment.Exit(0); }
    }

    public sealed class Conversions
    {
        private static double ParseDouble(string s)
        {
            double d;
            s = s.Trim();
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            throw new InvalidCastException("Conversion from string \"" + s + "\" to type 'Double' is not valid.");
        }

        public static string ToString(object Value)
        {
            if (Value == null) return null;
            if (Value is string) return (string)Value;
            if (Value is bool) return (bool)Value ? "True" : "False";
            if (Value is DateTime)
            {
                var d = (DateTime)Value;
                return d.TimeOfDay.Ticks == 0 ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture);
            }
            if (Value is DBNull) throw new InvalidCastException("Conversion from type 'DBNull' to type 'String' is not valid.");
            var f = Value as IFormattable;
            return f != null ? f.ToString(null, CultureInfo.CurrentCulture) : Value.ToString();
        }

        public static double ToDouble(object Value)
        {
            if (Value == null) return 0;
            if (Value is string) return ParseDouble((string)Value);
            if (Value is bool) return (bool)Value ? -1 : 0;
            if (Value is DBNull || !(Value is IConvertible)) throw new InvalidCastException("Conversion from type '" + Value.GetType().Name + "' to type 'Double' is not valid.");
            return Convert.ToDouble(Value, CultureInfo.InvariantCulture);
        }

        public static float ToSingle(object Value) { return (float)ToDouble(Value); }

        public static int ToInteger(object Value)
        {
            if (Value is int) return (int)Value;
            if (Value is decimal) return (int)Math.Round((decimal)Value, MidpointRounding.ToEven);
            return checked((int)Math.Round(ToDouble(Value), MidpointRounding.ToEven));
        }

        public static byte ToByte(object Value) { return checked((byte)ToInteger(Value)); }

        public static bool ToBoolean(object Value)
        {
            if (Value == null) return false;
            if (Value is bool) return (bool)Value;
            var s = Value as string;
            if (s != null)
            {
                bool b;
                if (bool.TryParse(s.Trim(), out b)) return b;
            }
            return ToDouble(Value) != 0;
        }

        public static DateTime ToDate(object Value)
        {
            if (Value == null) return default(DateTime);
            if (Value is DateTime) return (DateTime)Value;
            var s = Value as string;
            if (s != null)
            {
                DateTime d;
                if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            }
            throw new InvalidCastException("Conversion to type 'Date' is not valid.");
        }
    }

    public sealed class StringType
    {
        public static string FromObject(object Value) { return Conversions.ToString(Value); }
        public static int StrCmp(string sLeft, string sRight, bool TextCompare) { return Operators.CompareString(sLeft, sRight, TextCompare); }
    }

    public sealed class DoubleType
    {
        public static double FromObject(object Value) { return Conversions.ToDouble(Value); }
    }

    public sealed class Operators
    {
        private static bool IsNumber(object o)
        {
            return o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong || o is float || o is double || o is decimal || o is bool;
        }

        private static object Arith(object a, object b, char op)
        {
            if (a == null) a = 0;
            if (b == null) b = 0;
            if (a is DBNull || b is DBNull || !(IsNumber(a) || a is string) || !(IsNumber(b) || b is string))
                throw new InvalidCastException("Operator '" + op + "' is not defined for type '" + a.GetType().Name + "' and type '" + b.GetType().Name + "'.");
            bool dbl = a is string || b is string || a is double || b is double || a is float || b is float;
            if (!dbl && (a is decimal || b is decimal || op == '/'))
            {
                if (op == '/' && !(a is decimal || b is decimal)) dbl = true;
                else
                {
                    decimal x = Convert.ToDecimal(a is bool ? ((bool)a ? -1 : 0) : a), y = Convert.ToDecimal(b is bool ? ((bool)b ? -1 : 0) : b);
                    switch (op) { case '+': return x + y; case '-': return x - y; case '*': return x * y; default: return x / y; }
                }
            }
            if (dbl)
            {
                double x = Conversions.ToDouble(a), y = Conversions.ToDouble(b);
                switch (op) { case '+': return x + y; case '-': return x - y; case '*': return x * y; default: return x / y; }
            }
            long p = (long)Conversions.ToDouble(a), q = (long)Conversions.ToDouble(b);
            checked
            {
                switch (op) { case '+': return p + q; case '-': return p - q; default: return p * q; }
            }
        }

        public static object AddObject(object Left, object Right)
        {
            bool ls = Left is string || Left is char, rs = Right is string || Right is char;
            if ((ls || Left == null || Left is DBNull) && (rs || Right == null || Right is DBNull) && (ls || rs))
                return ConcatenateObject(Left, Right);
            return Arith(Left, Right, '+');
        }

        public static object SubtractObject(object Left, object Right) { return Arith(Left, Right, '-'); }
        public static object MultiplyObject(object Left, object Right) { return Arith(Left, Right, '*'); }
        public static object DivideObject(object Left, object Right) { return Arith(Left, Right, '/'); }

        public static object ConcatenateObject(object Left, object Right)
        {
            return (Left == null || Left is DBNull ? "" : Conversions.ToString(Left)) + (Right == null || Right is DBNull ? "" : Conversions.ToString(Right));
        }

        public static object OrObject(object Left, object Right)
        {
            if ((Left == null || Left is bool) && (Right == null || Right is bool)) return Conversions.ToBoolean(Left) | Conversions.ToBoolean(Right);
            return (long)Conversions.ToDouble(Left) | (long)Conversions.ToDouble(Right);
        }

        public static object AndObject(object Left, object Right)
        {
            if ((Left == null || Left is bool) && (Right == null || Right is bool)) return Conversions.ToBoolean(Left) & Conversions.ToBoolean(Right);
            return (long)Conversions.ToDouble(Left) & (long)Conversions.ToDouble(Right);
        }

        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            Left = Left ?? ""; Right = Right ?? "";
            return Math.Sign(string.CompareOrdinal(Left, Right));
        }

        private static int CompareObject(object Left, object Right, bool TextCompare)
        {
            if (Left is DBNull && (Right is string || Right == null)) Left = "";
            if (Right is DBNull && (Left is string || Left == null)) Right = "";
            if (Left == null) Left = Right is string ? "" : Right is DateTime ? (object)default(DateTime) : 0;
            if (Right == null) Right = Left is string ? "" : Left is DateTime ? (object)default(DateTime) : 0;
            if (Left is char) Left = Left.ToString();
            if (Right is char) Right = Right.ToString();
            if (Left is string && Right is string) return CompareString((string)Left, (string)Right, TextCompare);
            if (Left is DateTime && Right is DateTime) return ((DateTime)Left).CompareTo((DateTime)Right);
            if (Left is DateTime && Right is string) return ((DateTime)Left).CompareTo(Conversions.ToDate(Right));
            if (Left is string && Right is DateTime) return Conversions.ToDate(Left).CompareTo((DateTime)Right);
            if ((IsNumber(Left) || Left is string) && (IsNumber(Right) || Right is string))
            {
                if (Left is decimal && Right is decimal) return ((decimal)Left).CompareTo((decimal)Right);
                return Conversions.ToDouble(Left).CompareTo(Conversions.ToDouble(Right));
            }
            throw new InvalidCastException("Operator is not defined for type '" + Left.GetType().Name + "' and type '" + Right.GetType().Name + "'.");
        }

        public static object CompareObjectEqual(object Left, object Right, bool TextCompare) { return CompareObject(Left, Right, TextCompare) == 0; }
        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare) { return CompareObject(Left, Right, TextCompare) == 0; }
        public static bool ConditionalCompareObjectNotEqual(object Left, object Right, bool TextCompare) { return CompareObject(Left, Right, TextCompare) != 0; }
        public static bool ConditionalCompareObjectLess(object Left, object Right, bool TextCompare) { return CompareObject(Left, Right, TextCompare) < 0; }
    }

    public sealed class NewLateBinding
    {
        // Calls a member found by name at run time (the program uses it for Math.Round/Floor/Ceiling on database values).
        public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
        {
            Type t = Instance != null ? Instance.GetType() : Type;
            var flags = BindingFlags.Public | BindingFlags.IgnoreCase | (Instance != null ? BindingFlags.Instance : BindingFlags.Static);
            Arguments = Arguments ?? new object[0];
            MethodInfo best = null; int bestScore = -1; object[] bestArgs = null;
            foreach (var m in t.GetMethods(flags).Where(x => string.Equals(x.Name, MemberName, StringComparison.OrdinalIgnoreCase)))
            {
                var ps = m.GetParameters();
                if (ps.Length != Arguments.Length) continue;
                int score = 0; var args = new object[ps.Length]; bool ok = true;
                for (int i = 0; i < ps.Length && ok; i++)
                {
                    object a = Arguments[i]; Type pt = ps[i].ParameterType;
                    if (a != null && a.GetType() == pt) { args[i] = a; score += 3; continue; }
                    if (pt.IsEnum || a is DBNull) { ok = false; break; }
                    try
                    {
                        args[i] = pt == typeof(double) ? Conversions.ToDouble(a) : Convert.ChangeType(a ?? 0, pt, CultureInfo.InvariantCulture);
                        score += pt == typeof(double) ? 2 : 1;
                    }
                    catch (Exception) { ok = false; }
                }
                if (ok && score > bestScore) { best = m; bestScore = score; bestArgs = args; }
            }
            if (best == null) throw new MissingMemberException(t.Name, MemberName);
            return best.Invoke(Instance, bestArgs);
        }
    }
}
