using System.Data.SqlClient;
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
    }
}
