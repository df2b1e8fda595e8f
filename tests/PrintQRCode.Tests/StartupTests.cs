using System;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.VisualBasic;
using Print_QR_Code_Normal;
using Xunit;

namespace PrintQRCode.Tests
{
    public class StartupTests
    {
        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static void Settings(string db)
        {
            Interaction.SaveSetting("SAFE1", "BASIC", "DBPATH", TestDb.Server);
            Interaction.SaveSetting("SAFE1", "BASIC", "DBNAME", db);
            Interaction.SaveSetting("SAFE1", "BASIC", "DBNOW", db);
            Interaction.SaveSetting("SAFE1", "BASIC", "USER1", "sa");
            Interaction.SaveSetting("SAFE1", "BASIC", "PCNAME", "SAFEPC");
        }

        [Fact]
        public void PrintWindowStartsConnectedWithCompanyAndQrSettings()
        {
            TestDb.Use("t_start");
            Settings("t_start");
            using (var form = new PrintQRInv())
            {
                Call(form, "PrintQRInv_Shown", form, EventArgs.Empty);
                form.Timer1.Stop();
                Assert.Contains("DB NAME : t_start", form.Text);
                Assert.Equal("صيدلية الأمان الطبية", ModuleQR.PharName);
                Assert.Equal("310458692300003", ModuleQR.MyVatNo);
                Assert.Equal(2, ModuleQR.QrPosOne);
                Assert.Equal(30, ModuleQR.QrSpacingOne);
                Assert.Equal("PDF", ModuleQR.PRNUSER);
            }
        }

        [Fact]
        public void TimerSwitchesToTheDatabaseNamedInDbNow()
        {
            TestDb.Use("t_switch2");
            new SqlCommand("UPDATE TBLPRNQR SET STATE1 = 2", ModuleQR.Conn).ExecuteNonQuery();
            TestDb.Use("t_switch1");
            new SqlCommand("UPDATE TBLPRNQR SET STATE1 = 2", ModuleQR.Conn).ExecuteNonQuery();
            Settings("t_switch1");
            using (var form = new PrintQRInv())
            {
                Call(form, "PrintQRInv_Shown", form, EventArgs.Empty);
                form.Timer1.Stop();
                Interaction.SaveSetting("SAFE1", "BASIC", "DBNOW", "t_switch2");
                for (int i = 0; i < 4; i++) Call(form, "Timer1_Tick", form, EventArgs.Empty);
                Assert.Equal("t_switch2", ModuleQR.DBName1);
                Assert.Equal("t_switch2", ModuleQR.Conn.Database);
                Assert.Contains("DB NAME : t_switch2", form.Text);
            }
        }

        [Fact]
        public void CheckDbFindsADatabaseWithoutTheZatcaTablesUnprepared()
        {
            TestDb.Use("t_checkdb");
            ModuleQR.Sim = "Sim";
            ModuleQR.CheckDB("", "");
            Assert.True(ModuleQR.VatZeroFound);
            new SqlCommand("DROP TABLE InvoicesSim", ModuleQR.Conn).ExecuteNonQuery();
            ModuleQR.CheckDB("", "");
            Assert.False(ModuleQR.VatZeroFound);
        }
    }
}
