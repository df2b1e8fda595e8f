using System;
using System.Data;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using EInvoiceKSADemo.NETFramework.Helpers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using QRCoder;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : Form
    {
        private void Timer1_Tick(object sender, EventArgs e)
        {
            checked
            {
                TickCounter = (byte)(TickCounter + 1);
            }

            if (TickCounter >= 4)
            {
                TickCounter = 0;
                if (TimerRun == false)
                {
                    TimerRun = true;
                    try
                    {
                        if (Conn.State == ConnectionState.Open)
                        {
                            // On the UI thread: ShowPrintInv fills the grid and shows message boxes
                            try
                            {
                                ShowPrintInv();
                            }
                            finally
                            {
                                TimerRun = false;
                            }
                        }
                        else
                        {
                            ModuleQR.SetMyConnCloud(ConnCloud, Conn);
                            TimerRun = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox(
                            Information.Err().Number.ToString() + " - " + ex.Message,
                            MsgBoxStyle.OkOnly
                        );
                        TimerRun = false;
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        private void ShowPrintInv()
        {
            try
            {
                if (Conn.State == ConnectionState.Closed)
                {
                    return;
                }

                ItemsGrid.Rows.Clear();
                Command.Connection = Conn;
                Command.CommandText = "SELECT * FROM VIEWPRNQR ORDER BY INDEX1";
                DataReader = Command.ExecuteReader();
                while (DataReader.Read())
                {
                    ItemsGrid.Rows.Add(
                        0,
                        DataReader["NO1"],
                        DataReader["KIND"],
                        DataReader["INDEX1"],
                        Interaction.IIf(
                            Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataReader["PCNAME"])),
                            "",
                            RuntimeHelpers.GetObjectValue(DataReader["PCNAME"])
                        ),
                        Interaction.IIf(
                            Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataReader["SELPRN"])),
                            "",
                            RuntimeHelpers.GetObjectValue(DataReader["SELPRN"])
                        ),
                        Interaction.IIf(
                            Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataReader["DBNAME"])),
                            "",
                            RuntimeHelpers.GetObjectValue(DataReader["DBNAME"])
                        )
                    );
                }

                DataReader.Close();
                PrintChk();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (DataReader != null && DataReader.IsClosed == false)
                {
                    DataReader.Close();
                }

                Interaction.MsgBox(
                    Information.Err().Number.ToString() + " - " + ex.Message,
                    MsgBoxStyle.OkOnly
                );
                ProjectData.ClearProjectError();
            }
        }

        // 1 ===============
        public void PrintInv(
            int No1,
            int Kind,
            string PcName = "",
            string SelPrn = "",
            string DbName = ""
        )
        {
            string PRINTER = "";
            PrintDoc.PrintController = new StandardPrintController();
            PrintPosal.PrintController = new StandardPrintController();
            NoInv = No1;
            KindInv = Kind; // PrintInv() picks the title and the address block by KindInv
            PRINTER = SelPrn;
            GetTblRep(Kind);
            SqlCmd = GetSqlCmd(Kind);
            CusName = "";
            CusVat = "";
            CusDate = "";
            aTOTAL2 = "";
            VatAmount = "";
            try // Get D
            {
                Command.Connection = Conn;
                Command.CommandText = "SELECT * FROM " + TablePrefix + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
                DataReader = Command.ExecuteReader();
                if (DataReader.Read())
                {
                    CusName = Conversions.ToString(DataReader["NAME1"]);
                    CusVat = Conversions.ToString(
                        Interaction.IIf(
                            Information.IsDBNull(RuntimeHelpers.GetObjectValue(DataReader["VATINV"])),
                            "",
                            RuntimeHelpers.GetObjectValue(DataReader["VATINV"])
                        )
                    );
                    CusDate = DateTime
                        .FromOADate(Conversions.ToDouble(DataReader["DTINV"]))
                        .ToString(ModuleQR.FormatDT);
                    aTOTAL2 = Conversions.ToString(DataReader["TOTAL2"]);
                    VatAmount = Conversions.ToString(DataReader["VAT"]);
                }

                DataReader.Close();
            }
            catch (Exception ex)
            {
                if (DataReader != null && DataReader.IsClosed == false)
                {
                    DataReader.Close();
                }

                MessageBox.Show(ex.Message, "PrintInv (1)");
                return;
            }

            try // Set DATA QR and TLV
            {
                string
                ARCODEdoc = "";

                string
                CRNdoc = "";

                string
                ODCRdoc = "";

                string
                CRYNdoc = "";

                string
                ARCODEhd = "";

                string
                CRNhd = "";

                string
                ODCRhd = "";

                string
                CRYNhd = "";

                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                string
                StrData = ModuleQR.SetTLVstr(
                    ModuleQR.PharName,
                    ModuleQR.MyVatNo,
                    CusDate,
                    aTOTAL2,
                    VatAmount,
                    ARCODEdoc,
                    CRNdoc,
                    ODCRdoc,
                    CRYNdoc
                );
                string
                StrData2 = ModuleQR.SetTLVstr(
                    ModuleQR.PharName,
                    ModuleQR.MyVatNo,
                    CusDate,
                    aTOTAL2,
                    VatAmount,
                    ARCODEhd,
                    CRNhd,
                    ODCRhd,
                    CRYNhd
                );

                if (ModuleQR.Dmatrix1 == false)
                // QRCode size
                {
                    switch (ModuleQR.QRec1)
                    {
                        case 1:
                        {
                            QRCode qrCode = new QRCode(
                                qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.H)
                            );
                            Image1 = qrCode.GetGraphic((int)ModuleQR.QRsize1);
                            break;
                        }

                        case 2:
                        {
                            QRCode qrCode = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.Q));
                            Image1 = qrCode.GetGraphic((int)ModuleQR.QRsize1);
                            break;
                        }

                        case 3:
                        {
                            QRCode qrCode = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.M));
                            Image1 = qrCode.GetGraphic((int)ModuleQR.QRsize1);
                            break;
                        }

                        case 4:
                        {
                            QRCode qrCode = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.L));
                            Image1 = qrCode.GetGraphic((int)ModuleQR.QRsize1);
                            break;
                        }
                    }
                }
                else
                {
                    QRCode qrCode = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.L));
                    Image1 = qrCode.GetGraphic(1);
                }

                if (ModuleQR.Dmatrix2 == false)
                {
                    switch (ModuleQR.QRec2)
                    {
                        case 1:
                        {
                            QRCode qrCode = new QRCode(
                                qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.H)
                            );
                            Image2 = qrCode.GetGraphic((int)ModuleQR.QRsize2);
                            break;
                        }

                        case 2:
                        {
                            QRCode qrCode = new QRCode(
                                qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.Q)
                            );
                            Image2 = qrCode.GetGraphic((int)ModuleQR.QRsize2);
                            break;
                        }

                        case 3:
                        {
                            QRCode qrCode = new QRCode(
                                qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.M)
                            );
                            Image2 = qrCode.GetGraphic((int)ModuleQR.QRsize2);
                            break;
                        }

                        case 4:
                        {
                            QRCode qrCode = new QRCode(
                                qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.L)
                            );
                            Image2 = qrCode.GetGraphic((int)ModuleQR.QRsize2);
                            break;
                        }
                    }
                }
                else
                {
                    QRCode qrCode = new QRCode(qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.L));
                    Image2 = qrCode.GetGraphic(1);
                }

                switch (Kind)
                {
                    case 2:
                    case 4:
                    {
                        if (Operators.CompareString(ModuleQR.PRNSAL, "", false) != 0)
                        {
                            PrintPosal.PrinterSettings.PrinterName = ModuleQR.PRNSAL;
                        }

                        PrintPointSal(NoInv);
                        PrintPosal.Print();
                        break;
                    }

                    default:
                    {
                        if (Operators.CompareString(PRINTER, "", false) != 0)
                        {
                            PrintDoc.PrinterSettings.PrinterName = PRINTER;
                        }
                        else if (Operators.CompareString(ModuleQR.PRNUSER, "", false) != 0)
                        {
                            PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
                        }

                        PrintDoc.DefaultPageSettings.Landscape = ModuleQR.Landscape; // Rotate
                        PrintDoc.OriginAtMargins = !ModuleQR.DEFMARG; // default margins
                        PrintInv();
                        PrintDoc.Print();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PrintInv (2)");
            }
        }

        private void GetTblRep(int No1)
        {
            switch (No1)
            {
                case 1:
                {
                    TablePrefix = "ASAL"; // =======================  1
                    TblRep = "PRNSAL"; // =======================  1
                    break;
                }

                case 2:
                {
                    TablePrefix = "ASAL"; // =======================  2
                    TblRep = "PRNPOSAL"; // =======================  2
                    break;
                }

                case 3:
                {
                    TablePrefix = "RSAL"; // =======================  3
                    TblRep = "PRNRSAL"; // =======================  3
                    break;
                }

                case 4:
                {
                    TablePrefix = "RSAL"; // =======================  4
                    TblRep = "PRNRPOSAL"; // =======================  4
                    break;
                }

                case 5:
                {
                    TablePrefix = "LISTSAL"; // =======================  5
                    TblRep = "PRNLISTSAL"; // =======================  5
                    break;
                }

                case 6:
                {
                    TablePrefix = "COMSAL"; // =======================  6
                    TblRep = "PRNCOMSAL"; // =======================  6
                    break;
                }

                case 7:
                {
                    TablePrefix = "APUR"; // =======================  7
                    TblRep = "PRNPUR"; // =======================  7
                    break;
                }

                case 8:
                {
                    TablePrefix = "RPUR"; // =======================  8
                    TblRep = "PRNRPUR"; // =======================  8
                    break;
                }

                case 9:
                {
                    TablePrefix = "LISTPUR"; // =======================  9
                    TblRep = "PRNLISTPUR"; // =======================  9
                    break;
                }

                case 10:
                {
                    TablePrefix = "COMPUR"; // ======================= 10
                    TblRep = "PRNCOMPUR"; // ======================= 10
                    break;
                }

                case 11:
                {
                    TablePrefix = "MSAL"; // ======================= 11
                    TblRep = "PRNMSAL"; // ======================= 11
                    break;
                }

                case 12:
                {
                    TablePrefix = "MPUR"; // ======================= 12
                    TblRep = "PRNMPUR"; // ======================= 12
                    break;
                }

                default:
                {
                    TablePrefix = "XXX";
                    TblRep = "XXX";
                    break;
                }
            }
        }
    }
}
