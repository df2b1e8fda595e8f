using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.Text.RegularExpressions;
using Print_QR_Code_Normal;

namespace PrintQRCode.Tests
{
    // A fresh copy of the SAFE sample database on the SQL Server stand-in (started by stubs/start-services.sh),
    // and the program's connection settings pointed at it.
    internal static class TestDb
    {
        public const string Server = "127.0.0.1,14330";

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(Directory.GetCurrentDirectory());
                while (!File.Exists(Path.Combine(dir.FullName, "PrintQRCode.csproj"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static void Use(string name)
        {
            ModuleQR.DBpath1 = Server;
            ModuleQR.UserSql = "sa";
            ModuleQR.SqlPassword = "<SQL_PASSWORD>";
            SqlConnection.ClearAllPools();
            using (var master = new SqlConnection(string.Format("User ID=sa; Password=<SQL_PASSWORD>; Initial Catalog=master; Server={0}; Encrypt=false", Server)))
            {
                master.Open();
                new SqlCommand("DROP DATABASE IF EXISTS " + name + "; CREATE DATABASE " + name + ";", master).ExecuteNonQuery();
            }
            using (var con = new SqlConnection(string.Format("User ID=sa; Password=<SQL_PASSWORD>; Initial Catalog={0}; Server={1}; Encrypt=false", name, Server)))
            {
                con.Open();
                string sql = File.ReadAllText(Path.Combine(Root, "src", "Database", "safe.sql"));
                foreach (string statement in Regex.Split(sql, @";\s*\r?\n"))
                {
                    string s = Regex.Replace(statement, @"^\s*--.*$", "", RegexOptions.Multiline).Trim();
                    if (s != "") new SqlCommand(s, con).ExecuteNonQuery();
                }
            }
            ModuleQR.DBName1 = name;
            ModuleQR.MyDB = name;
            ModuleQR.SetConnSQL(name, null);
        }

        // Runs run with the appSettings given as key, value pairs (a null value is only kept) in the config the program
        // saves to, then puts back what was there
        public static void KeepConfig(Action run, params string[] pairs)
        {
            var old = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                old[pairs[i]] = ConfigurationManager.AppSettings[pairs[i]];
            }
            try
            {
                SetConfig(pairs);
                run();
            }
            finally
            {
                SetConfig(old.SelectMany(v => new[] { v.Key, v.Value }).ToArray());
            }
        }

        private static void SetConfig(string[] pairs)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            bool changed = false;
            for (int i = 0; i < pairs.Length; i += 2)
            {
                if (pairs[i + 1] == null) continue;
                config.AppSettings.Settings[pairs[i]].Value = pairs[i + 1];
                changed = true;
            }
            if (!changed) return;   // Mono saves an unchanged config without its appSettings
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        // Runs run with the SAFE1/BASIC values given as name, value pairs (a null value is only kept), then puts back what was there
        public static void WithSettings(Action run, params string[] pairs)
        {
            var old = new Dictionary<string, object>();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Basic1))
            {
                for (int i = 0; i < pairs.Length; i += 2)
                {
                    old[pairs[i]] = key.GetValue(pairs[i]);
                    if (pairs[i + 1] != null) key.SetValue(pairs[i], pairs[i + 1]);
                }
            }
            try
            {
                run();
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Basic1))
                {
                    foreach (var v in old)
                    {
                        if (v.Value == null) key.DeleteValue(v.Key, false); else key.SetValue(v.Key, v.Value);
                    }
                }
            }
        }

        private const string Basic1 = @"Software\VB and VBA Program Settings\SAFE1\BASIC";

        // The SAFE1/BASIC values the print side reads, pointed at db on the stand-in
        public static string[] Basic(string db, params string[] more)
        {
            return new[] { "DBPATH", Server, "DBNAME", db, "DBNOW", db, "USER1", "sa", "PCNAME", "SAFEPC" }.Concat(more).ToArray();
        }
    }
}
