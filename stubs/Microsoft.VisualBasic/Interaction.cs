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
        OkOnly = 0, OkCancel = 1, AbortRetryIgnore = 2, YesNoCancel = 3, YesNo = 4, RetryCancel = 5,
        Critical = 16, Question = 32, Exclamation = 48, Information = 64,
        DefaultButton1 = 0, DefaultButton2 = 256, DefaultButton3 = 512,
        MsgBoxRight = 524288, MsgBoxRtlReading = 1048576
    }

    public enum MsgBoxResult { Ok = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7 }

    public enum CompareMethod { Binary = 0, Text = 1 }

    public sealed class Constants
    {
        public const string vbCrLf = "\r\n";
        public const string vbTab = "\t";
        public const CompareMethod vbBinaryCompare = CompareMethod.Binary;
    }

    public sealed class Interaction
    {
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            var icon = MessageBoxIcon.None;
            switch ((int)Buttons & 0x70)
            {
                case 16: icon = MessageBoxIcon.Error; break;
                case 32: icon = MessageBoxIcon.Question; break;
                case 48: icon = MessageBoxIcon.Warning; break;
                case 64: icon = MessageBoxIcon.Information; break;
            }
            var options = (MessageBoxOptions)0;
            if ((Buttons & MsgBoxStyle.MsgBoxRight) != 0) options |= MessageBoxOptions.RightAlign;
            if ((Buttons & MsgBoxStyle.MsgBoxRtlReading) != 0) options |= MessageBoxOptions.RtlReading;
            var def = ((int)Buttons & 0x300) == 256 ? MessageBoxDefaultButton.Button2 : ((int)Buttons & 0x300) == 512 ? MessageBoxDefaultButton.Button3 : MessageBoxDefaultButton.Button1;
            string title = Title == null ? Application.ProductName : Title.ToString();
            var r = MessageBox.Show(Prompt == null ? "" : Prompt.ToString(), title, (MessageBoxButtons)((int)Buttons & 7), icon, def, options);
            return (MsgBoxResult)(int)r;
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
