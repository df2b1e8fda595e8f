using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Print_QR_Code_Normal;
using Xunit;
using ZXing;

namespace PrintQRCode.Tests
{
    // The print queue of the Print QR Code window (A4 layout and POS receipt) and the QR settings window.
    // Pages are rendered by a PreviewPrintController, so what is checked is what the printer would get.
    public class PrintingTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        private static T Member<T>(object form, string name)
        {
            var p = form.GetType().GetProperty(name, Private);
            return (T)(p != null ? p.GetValue(form) : form.GetType().GetField(name, Private).GetValue(form));
        }

        private static object Scalar(string sql)
        {
            return new SqlCommand(sql, ModuleQR.Conn).ExecuteScalar();
        }

        // The Print QR Code window started on a fresh sample database with only the given queue rows waiting.
        private static PrintQRInv Window(string db, params int[] queued)
        {
            TestDb.Use(db);
            Scalar("UPDATE TBLPRNQR SET STATE1 = 2; " + string.Join("", queued.Select(i => "UPDATE TBLPRNQR SET STATE1 = 1 WHERE INDEX1 = " + i + ";")));
            var form = new PrintQRInv();
            TestDb.WithSettings(() => Assert.Empty(Ui.Messages(() => Call(form, "PrintQRInv_Shown", form, EventArgs.Empty))), TestDb.Basic(db));
            form.Timer1.Stop();
            form.PrintDoc.PrintController = new PreviewPrintController();
            form.PrintPosal.PrintController = new PreviewPrintController();
            return form;
        }

        private static Image[] Pages(PrintDocument doc)
        {
            return ((PreviewPrintController)doc.PrintController).GetPreviewPageInfo().Select(p => p.Image).ToArray();
        }

        private static string Read(Image page, BarcodeFormat format)
        {
            var reader = new BarcodeReader { AutoRotate = false };
            reader.Options.TryHarder = true;
            reader.Options.PossibleFormats = new List<BarcodeFormat> { format };
            using (var big = new Bitmap(page, page.Width * 2, page.Height * 2))
            {
                var result = reader.Decode(big);
                return result == null ? null : result.Text;
            }
        }

        // The QR code (ZATCA TLV) of an invoice of the sample company: tags 1 to 5 and no others
        private static void AssertQr(string time, string total, string vat, string qr)
        {
            var tags = SpoolerTests.Tlv(qr);
            Assert.Equal(new[] { "صيدلية الأمان الطبية", "310458692300003", time, total, vat }, new[] { 1, 2, 3, 4, 5 }.Select(t => tags[t]));
            Assert.Equal(5, tags.Count);
        }

        [Fact]
        public void A4InvoiceFromTheQueuePrintsWithTheQrOfThatInvoiceAndLeavesTheQueue()
        {
            using (var form = Window("t_print_a4", 2))
            {
                Assert.Empty(Ui.Messages(() => Call(form, "ShowPrintInv")));
                Image[] pages = Pages(form.PrintDoc);
                Assert.Single(pages);
                AssertQr("2025-01-15T10:20:00Z", "51.58", "6.73", Read(pages[0], BarcodeFormat.QR_CODE));
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2")));
                Assert.Equal("1", form.LblPrnCount1.Text);
            }
        }

        [Fact]
        public void PosReceiptFromTheQueuePrintsBarcodeAndQrOnThePosPrinter()
        {
            using (var form = Window("t_print_pos", 4))
            {
                Assert.Empty(Ui.Messages(() => Call(form, "ShowPrintInv")));
                Image receipt = Pages(form.PrintPosal).Single();
                Assert.Equal("1003", Read(receipt, BarcodeFormat.CODE_128));
                AssertQr("2025-03-10T12:05:00Z", "29.56", "3.86", Read(receipt, BarcodeFormat.QR_CODE));
                Assert.Equal("PDF", form.PrintPosal.PrinterSettings.PrinterName);
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 4")));
                Assert.Equal("1", form.LblPrnCount2.Text);
                Assert.Contains("20.44  :  الباقـي للعميــل", Member<string>(form, "TextPrint3"));
            }
        }

        [Fact]
        public void SetQrSavesTheChosenQrAndExitReloadsTheSavedValues()
        {
            TestDb.Use("t_setqr");
            Call(new PrintQRInv(), "SetPrinter");
            var setQr = new SetQR();
            setQr.Show();
            setQr.ComboBox1.SelectedIndex = 1;
            setQr.RadioButton3.Checked = true;
            Assert.Equal(new[] { "Successful Operation" }, Ui.Messages(() => Call(setQr, "Button1_Click", setQr, EventArgs.Empty)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT QRec FROM TBLQRSET WHERE QRkind = 2")));
            setQr.RadioButton6.Checked = true;
            Assert.Equal(4, ModuleQR.QRec2);
            setQr.Close();
            Assert.Equal(1, ModuleQR.QRec2);
            Assert.Equal(3, ModuleQR.QRec1);
        }

        [Fact]
        public void TestPrintRefusesAnEmptyField()
        {
            TestDb.Use("t_testprint");
            Call(new PrintQRInv(), "SetPrinter");
            using (var setQr = new SetQR())
            {
                setQr.Show();
                int printed = 0;
                Member<PrintDocument>(setQr, "PrintDoc").PrintPage += (s, e) => printed++;
                setQr.TextBox5.Text = "15";
                Assert.Equal(new[] { "Please enter a value!" }, Ui.Messages(() => Call(setQr, "Button3_Click", setQr, EventArgs.Empty)));
                Assert.Equal(0, printed);
            }
        }

        [Fact]
        public void ItemLinesOverOnePageContinueOnTheNextWithTheHeaderAgain()
        {
            using (var form = Window("t_print_pages", 3))
            {
                Call(form, "ShowPrintInv");
                Assert.Equal(2, Pages(form.PrintDoc).Length);
                Assert.Equal(2, Member<short>(form, "PageNumber"));
                Assert.Equal("أربعة آلاف ومائتان وثلاثة عشر ريالاً وثماني هللات", Member<string>(form, "aTOTAL2"));
                Assert.Equal("1447/03/22", Member<string>(form, "HijriDate"));
            }
        }

        private static void Queue(int kind, int no1)
        {
            Scalar("INSERT INTO TBLPRNQR (PCNAME,SELPRN,KIND,NO1,STATE1,DBNAME,INDEX1) VALUES ('SAFEPC',''," + kind + "," + no1 + ",1,'SAFE',20)");
        }

        [Fact]
        public void EachKindCountsUnderItsOwnLabel()
        {
            using (var form = Window("t_print_count"))
            {
                Queue(3, 2001);
                Call(form, "ShowPrintInv");
                Assert.Equal("1", form.LblPrnCount3.Text);
                Assert.Equal("0", form.LblPrnCount1.Text);
            }
        }

        [Fact]
        public void TemporaryPurchaseInvoiceReadsItsHeader()
        {
            using (var form = Window("t_print_mpur"))
            {
                Queue(12, 9501);
                Call(form, "ShowPrintInv");
                Assert.Single(Pages(form.PrintDoc));
                Assert.Equal("فاتورة مشتريات مؤقتة", Member<string>(form, "KIND"));
                Assert.Equal("939.44", Member<string>(form, "TOTAL2"));
                Assert.Equal("شركة سدير للأدوية", Member<string>(form, "ACCNAME1"));
            }
        }

        [Fact]
        public void MissingInvoiceIsNotPrintedButLeavesTheQueue()
        {
            using (var form = Window("t_print_missing"))
            {
                Queue(1, 9999);
                int printed = 0;
                form.PrintDoc.PrintPage += (s, e) => printed++;
                Assert.Equal(new[] { "Sorry, Invoice number 9999 does not exist!" }, Ui.Messages(() => Call(form, "ShowPrintInv")));
                Assert.Equal(0, printed);
                Assert.Equal("0", form.LblPrnCount1.Text);
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 20")));
            }
        }

        // A printer that refuses the job
        private class OfflinePrinter : PreviewPrintController
        {
            public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
            {
                throw new InvalidOperationException("The printer is offline");
            }
        }

        [Fact]
        public void EachQueuedInvoiceStartsWithEmptyHeaderFieldsAndStaysQueuedWhenThePrinterFails()
        {
            using (var form = Window("t21_print_queue", 2))
            {
                Queue(1, 9999);
                Assert.Equal(new[] { "Sorry, Invoice number 9999 does not exist!" }, Ui.Messages(() => Call(form, "ShowPrintInv")));
                Assert.Equal(new[] { "", "", "" }, new[] { "CusName", "CusDate", "aTOTAL2" }.Select(f => Member<string>(form, f)));
                Scalar("UPDATE TBLPRNQR SET STATE1 = 1 WHERE INDEX1 = 2");
                form.PrintDoc.PrintController = new OfflinePrinter();
                Assert.Single(Ui.Messages(() => Call(form, "ShowPrintInv")));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2")));
                form.PrintDoc.PrintController = new PreviewPrintController();
                Assert.Empty(Ui.Messages(() => Call(form, "ShowPrintInv")));
                Assert.Single(Pages(form.PrintDoc));
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2")));
            }
        }

        [Fact]
        public void InvoiceShowsItsOwnLinkedNumberAndAReturnReceiptNoChange()
        {
            using (var form = Window("t21_print_values", 2, 6))
            {
                Scalar("UPDATE COMSAL1 SET NoInv = 1001 WHERE NO1 = 4001");
                Assert.Empty(Ui.Messages(() => Call(form, "ShowPrintInv")));
                Assert.Equal("4001", Member<string>(form, "CompanyNo"));
                Assert.DoesNotContain("الباقـي للعميــل", Member<string>(form, "TextPrint3"));
            }
        }

        [Fact]
        public void ItemFieldsGiveTheWeightInGramsAndTheMetresOfAnItemWithoutCarton()
        {
            using (var form = Window("t21_print_fields"))
            {
                Scalar("UPDATE ASAL2 SET UNIT1 = 'متر' WHERE NO1 = 1001 AND INDEX1 = 3");
                using (var lines = new SqlCommand("SELECT * FROM ASAL2 WHERE NO1 = 1001 ORDER BY INDEX1", ModuleQR.Conn).ExecuteReader())
                {
                    lines.Read();   // item 1001 of 12 g, 2 boxes
                    Assert.Equal(new object[] { "12", "24" }, new[] { 37, 38 }.Select(f => Call(form, "GetFldStr", f, lines, 1)));
                    lines.Read();
                    lines.Read();   // item 1017 without a carton price, 1 metre
                    Assert.Equal("1", Call(form, "GetFldStr", 46, lines, 3));
                }
            }
        }

        [Fact]
        public void GridPrintGoesOnToAnotherPageForRowsBelowTheMargin()
        {
            using (var grid = new DataGridView { ColumnCount = 2, AllowUserToAddRows = false })
            {
                for (int i = 1; i <= 20; i++) grid.Rows.Add(i, "row " + i);
                ModulePrint.DG = grid;
                ModulePrint.PrintDoc.DefaultPageSettings.PaperSize = new PaperSize("5 inch", 850, 500);   // rows from 130 to 400: 9 a page
                ModulePrint.PrintDoc.PrintController = new PreviewPrintController();
                ModulePrint.PrintDoc.Print();
                Assert.Equal(3, Pages(ModulePrint.PrintDoc).Length);
            }
        }

        [Fact]
        public void CopyErrorCopiesTheErrorList()
        {
            using (var form = new PrintQRInv())
            {
                form.ListBox1.Items.AddRange(new object[] { "1 - first", "2 - second" });
                Assert.Equal(new[] { "Copy completed successfully" }, Ui.Messages(() => Call(form, "Button3_Click", form, EventArgs.Empty)));
                Assert.Equal("1 - first\r\n2 - second\r\n", Clipboard.GetText().Replace(Environment.NewLine, "\r\n"));
            }
        }
    }
}
