using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using Microsoft.VisualBasic;
using Print_QR_Code_Normal;
using Xunit;

namespace PrintQRCode.Tests
{
    // The Print QR Code window's QR Code tab: server and database, Zatca Init / Delet PC, the layout designer.
    public class ServerTests
    {
        private static object Scalar(string sql)
        {
            return new SqlCommand(sql, ModuleQR.Conn).ExecuteScalar();
        }

        [Fact]
        public void SetServerUsesAndKeepsTheChosenDatabase()
        {
            TestDb.Use("h7_srv2");
            new SqlCommand("UPDATE CHKVER SET NOVER = 2; UPDATE COMPANY2 SET NAME_A = 'SECOND'", ModuleQR.Conn).ExecuteNonQuery();
            TestDb.Use("h7_srv1");
            string[] keys = { "DBPATH", "DBNAME", "DBNOW" };
            string[] saved = Array.ConvertAll(keys, k => Interaction.GetSetting("SAFE1", "BASIC", k, ""));
            try
            {
                using (var form = new PrintQRInv())
                {
                    Assert.True(form.SetServer(TestDb.Server, "h7_srv2"));
                    Assert.Equal("h7_srv2", ModuleQR.Conn.Database);
                    Assert.Equal("SECOND", ModuleQR.PharName);
                    Assert.Equal(TestDb.Server, Interaction.GetSetting("SAFE1", "BASIC", "DBPATH", ""));
                    Assert.Equal("h7_srv2", Interaction.GetSetting("SAFE1", "BASIC", "DBNAME", ""));
                    Assert.Equal("h7_srv2", Interaction.GetSetting("SAFE1", "BASIC", "DBNOW", ""));
                }
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++) Interaction.SaveSetting("SAFE1", "BASIC", keys[i], saved[i]);
            }
        }

        [Fact]
        public void ZatcaInitRemovesThisMachinesCredentialsOnly()
        {
            TestDb.Use("h7_zk");
            ModuleQR.Sim = "Sim";
            new SqlCommand("INSERT INTO tblzkSim (id,usr,pc,csid,secret) VALUES (1,1,'" + Environment.MachineName + "','c','s'); INSERT INTO tblzkSim (id,usr,pc,csid,secret) VALUES (2,1,'OTHERPC','c','s')", ModuleQR.Conn).ExecuteNonQuery();
            ModuleQR.CsidPC = "c";
            Assert.True(ModuleQR.SetPcName());
            Assert.Equal("OTHERPC", Scalar("SELECT pc FROM tblzkSim"));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblzkSim")));
            Assert.Equal("", ModuleQR.CsidPC);
        }

        [Fact]
        public void DeletePcRemovesThisPcsPrintSetupOnly()
        {
            TestDb.Use("h7_del");
            ModuleQR.MyName = "SAFEPC";
            ModuleQR.MyNameRep = "SAFEPC";
            Assert.True(ModuleQR.SetPcNameSafe());
            foreach (string t in new[] { "PRNSAL1", "PRNSAL2", "PRNSET" })
            {
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + t + " WHERE PCNAME1 = 'SAFEPC'")));
                Assert.True(Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + t + " WHERE PCNAME1 = 'SAFEPOS'")) > 0);
            }
        }

        [Fact]
        public void SavedLayoutIsWhatThePrintingReads()
        {
            TestDb.Use("h7_lay");
            ModuleQR.MyNameRep = "SAFEPC";
            int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRNSAL2"));
            var font = new Font("DejaVu Sans", 12f, FontStyle.Bold);
            using (var form = new SetReportPrint1())
            {
                form.LoadLayout();
                form.Page1.Rows[0]["ORIE"] = 1;
                DataRow field = form.Fields2.Select("NAME1 = 'Lbl1'")[0];
                field["FONT1"] = ModuleQR.SaveFont(font);
                field["X"] = 400;
                form.SaveLayout();
            }
            Assert.Equal(before, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRNSAL2")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT ORIE FROM PRNSAL1 WHERE PCNAME1 = 'SAFEPC'")));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT ORIE FROM PRNSAL1 WHERE PCNAME1 = 'SAFEPOS'")));
            var cmd = new SqlCommand("SELECT * FROM PRNSAL2 WHERE KINDREP = 1 AND PCNAME1 = @PcName AND NAME1 = 'Lbl1'", ModuleQR.Conn);
            cmd.Parameters.AddWithValue("@PcName", ModuleQR.MyNameRep);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                Assert.True(dr.Read());
                Assert.Equal(400, Convert.ToInt32(dr["X"]));
                Font back = ModuleQR.LoadFont(Convert.ToString(dr["FONT1"]));
                Assert.Equal(font.Name, back.Name);
                Assert.Equal(font.Size, back.Size);
                Assert.Equal(font.Style, back.Style);
            }
        }

        [Fact]
        public void ALayoutThatFailedToLoadIsNotSavedOverTheSavedOne()
        {
            TestDb.Use("t23_layfail");
            ModuleQR.MyNameRep = "SAFEPC";
            int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRNSAL2 WHERE PCNAME1 = 'SAFEPC'"));
            SqlConnection conn = ModuleQR.Conn;
            ModuleQR.Conn = new SqlConnection();   // the layout cannot be read when the designer opens
            var form = new SetReportPrint1();
            List<string> boxes = Ui.Run(form, f => true, shown: f =>
            {
                ModuleQR.Conn = conn;
                form.Button2.PerformClick();   // Save
            });
            ModuleQR.Conn = conn;
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRNSAL1 WHERE PCNAME1 = 'SAFEPC'")));
            Assert.Equal(before, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRNSAL2 WHERE PCNAME1 = 'SAFEPC'")));
            Assert.Single(boxes);   // the read error, no "Successful operation"
        }

        // ---- the rules they rest on

        [Fact]
        public void SetServerRefusesADatabaseThatCannotBeOpenedAndKeepsTheOldOne()
        {
            TestDb.Use("h7_keep");
            string dbnow = Interaction.GetSetting("SAFE1", "BASIC", "DBNOW", "");
            using (var form = new PrintQRInv())
            {
                Assert.False(form.SetServer(TestDb.Server, "h7_missing"));
            }
            Assert.Equal("h7_keep", ModuleQR.DBName1);
            Assert.Equal(ConnectionState.Open, ModuleQR.Conn.State);
            Assert.Equal("h7_keep", ModuleQR.Conn.Database);
            Assert.Equal(dbnow, Interaction.GetSetting("SAFE1", "BASIC", "DBNOW", ""));
        }

        [Fact]
        public void AFieldAddedInTheDesignerIsSavedWithoutEmptyCells()
        {
            TestDb.Use("h7_new");
            ModuleQR.MyNameRep = "NEWPC";
            using (var form = new SetReportPrint1())
            {
                form.LoadLayout();
                DataRow row = form.Fields2.NewRow();
                row["KINDREP"] = 1;
                row["TEXTSTR"] = "Hello";
                form.Fields2.Rows.Add(row);
                form.SaveLayout();
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PRNSAL2 WHERE PCNAME1 = 'NEWPC' AND TEXTSTR = 'Hello' AND X = 0 AND FONT1 = '' AND ALG = 0")));
        }
    }
}
