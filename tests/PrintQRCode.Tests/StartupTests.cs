using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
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

        [Fact]
        public void PrintWindowStartsConnectedWithCompanyAndQrSettings()
        {
            TestDb.Use("t_start");
            using (var form = new PrintQRInv())
            {
                TestDb.WithSettings(() => Call(form, "PrintQRInv_Shown", form, EventArgs.Empty), TestDb.Basic("t_start"));
                form.Timer1.Stop();
                Assert.Contains("DB NAME : t_start", form.Text);
                Assert.Equal("صيدلية الأمان الطبية", ModuleQR.PharName);
                Assert.Equal("310458692300003", ModuleQR.MyVatNo);
                Assert.Equal(2, ModuleQR.QRps1);
                Assert.Equal(30, ModuleQR.QRspc1);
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
            using (var form = new PrintQRInv())
            {
                TestDb.WithSettings(() =>
                {
                    Call(form, "PrintQRInv_Shown", form, EventArgs.Empty);
                    form.Timer1.Stop();
                    Interaction.SaveSetting("SAFE1", "BASIC", "DBNOW", "t_switch2");
                    for (int i = 0; i < 4; i++) Call(form, "Timer1_Tick", form, EventArgs.Empty);
                }, TestDb.Basic("t_switch1"));
                Assert.Equal("t_switch2", ModuleQR.DBName1);
                Assert.Equal("t_switch2", ModuleQR.Conn.Database);
                Assert.Contains("DB NAME : t_switch2", form.Text);
            }
        }

        [Fact]
        public void SafeLinkWarnsOfADatabaseWithoutTheZatcaTables()
        {
            TestDb.Use("t_checkdb");
            new SqlCommand("DROP TABLE InvoicesSim", ModuleQR.Conn).ExecuteNonQuery();
            List<string> boxes = null;
            TestDb.KeepConfig(() => boxes = Ui.Run(new Start(), f => f.Cursor == Cursors.Default), "MyDB", "t_checkdb", "AppKind", "0");
            Assert.Equal(new[] { "لم يتم تجهيز قاعدة البيانات للتحديث الجديد!" }, boxes);
        }
    }
}
