// Stand-in for the members of Microsoft.VisualBasic.dll that this program calls: Debian's Mono ships no
// VB runtime. Own code written from the program's calls; message boxes go through MessageBox and
// settings through the registry (HKCU\Software\VB and VBA Program Settings), as the VB runtime keeps them.
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Microsoft.VisualBasic
{
    [Flags]
    public enum MsgBoxStyle
    {
        OkOnly = 0, Critical = 16,
        MsgBoxRight = 524288, MsgBoxRtlReading = 1048576
    }

    public enum CompareMethod { Binary = 0 }

    public sealed class Constants
    {
        public const string vbCrLf = "\r\n";
        public const string vbTab = "\t";
        public const CompareMethod vbBinaryCompare = CompareMethod.Binary;
    }

    public sealed class Interaction
    {
        public static void MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            var icon = (Buttons & MsgBoxStyle.Critical) != 0 ? MessageBoxIcon.Error : MessageBoxIcon.None;
            var options = (MessageBoxOptions)0;
            if ((Buttons & MsgBoxStyle.MsgBoxRight) != 0) options |= MessageBoxOptions.RightAlign;
            if ((Buttons & MsgBoxStyle.MsgBoxRtlReading) != 0) options |= MessageBoxOptions.RtlReading;
            string title = Title == null ? Application.ProductName : Title.ToString();
            MessageBox.Show(Prompt == null ? "" : Prompt.ToString(), title, MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1, options);
        }

        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }

        private static string KeyPath(string AppName, string Section)
        {
            return @"Software\VB and VBA Program Settings\" + AppName + @"\" + Section;
        }

        public static string GetSetting(string AppName, string Section, string Key, string Default = "")
        {
            using (var k = Registry.CurrentUser.OpenSubKey(KeyPath(AppName, Section)))
            {
                object v = k == null ? null : k.GetValue(Key);
                return v == null ? Default : v.ToString();
            }
        }

        public static void SaveSetting(string AppName, string Section, string Key, string Setting)
        {
            using (var k = Registry.CurrentUser.CreateSubKey(KeyPath(AppName, Section)))
                k.SetValue(Key, Setting);
        }
    }

    public sealed class ErrObject
    {
        internal Exception Exception;
        public int Number
        {
            get
            {
                if (Exception == null) return 0;
                if (Exception is NullReferenceException) return 91;
                if (Exception is InvalidCastException || Exception is FormatException) return 13;
                if (Exception is OverflowException) return 6;
                if (Exception is DivideByZeroException) return 11;
                if (Exception is IndexOutOfRangeException || Exception is ArgumentOutOfRangeException) return 9;
                if (Exception is System.IO.FileNotFoundException) return 53;
                return 5;
            }
        }
        public string Description { get { return Exception == null ? "" : Exception.Message; } }
    }

    public sealed class Information
    {
        internal static readonly ErrObject ErrObj = new ErrObject();
        public static ErrObject Err() { return ErrObj; }
        public static bool IsDBNull(object Expression) { return Expression is DBNull; }
        public static bool IsNothing(object Expression) { return Expression == null; }
    }
}
