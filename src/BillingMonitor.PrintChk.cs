using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using QRCoder;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitor : Form
    {
        // PrintChk: prints every pending grid row that belongs to this user, with its QR codes,
        // removes the printed rows and marks them as printed in TBLPRNQR.
        private void PrintChk()
        {
            MySqlCommand sqlCommand = new MySqlCommand();
            string PRINTER = "";
            int index = 0;
            AllNo1 = "";
            while (index < ItemsGrid.Rows.Count)
            {
                try
                {
                    if (ItemsGrid[0, index].Value != null && Operators.ConditionalCompareObjectEqual(ItemsGrid[0, index].Value, 0, false) && ItemsGrid[4, index].Value != null && Operators.ConditionalCompareObjectEqual(ItemsGrid[4, index].Value, ModuleQR.MyNameRep, false))
                    {
                        ItemsGrid[0, index].Value = 1;
                        CusName = "";
                        CusVat = "";
                        CusDate = "";
                        aTOTAL2 = "";
                        VatAmount = "";
                        PRINTER = Conversions.ToString(ItemsGrid[5, index].Value);
                        NoInv = Conversions.ToInteger(ItemsGrid[1, index].Value);
                        GetTblRep(Conversions.ToInteger(ItemsGrid[2, index].Value));
                        SqlCmd = GetSqlCmd(Conversions.ToInteger(ItemsGrid[2, index].Value));
                        try
                        {
                            sqlCommand.Connection = Conn;
                            sqlCommand.Parameters.Clear();
                            sqlCommand.CommandText = "SELECT * FROM " + TablePrefix + "1 WHERE NO1 = @no";
                            sqlCommand.Parameters.AddWithValue("@no", NoInv);
                            DataReader = sqlCommand.ExecuteReader();
                            if (DataReader.Read())
                            {
                                CusName = Conversions.ToString(DataReader["NAME1"]);
                                CusVat = Conversions.ToString(Interaction.IIf(Information.IsDBNull(DataReader["VATINV"]), "", RuntimeHelpers.GetObjectValue(DataReader["VATINV"])));
                                CusDate = DateTime.FromOADate(Conversions.ToDouble(DataReader["DTINV"])).ToString(ModuleQR.FormatDT);
                                aTOTAL2 = Conversions.ToString(DataReader["TOTAL2"]);
                                VatAmount = Conversions.ToString(DataReader["VAT"]);
                            }
                            DataReader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            if (DataReader != null && !DataReader.IsClosed)
                            {
                                DataReader.Close();
                            }
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message);
                            ProjectData.ClearProjectError();
                        }
                        string ARCODEdoc = "";
                        string CRNdoc = "";
                        string ODCRdoc = "";
                        string CRYNdoc = "";
                        string ARCODEhd = "";
                        string CRNhd = "";
                        string ODCRhd = "";
                        string CRYNhd = "";
                        QRCodeGenerator qrGenerator = new QRCodeGenerator();
                        string StrData = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, VatAmount, ARCODEdoc, CRNdoc, ODCRdoc, CRYNdoc);
                        string StrData2 = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, VatAmount, ARCODEhd, CRNhd, ODCRhd, CRYNhd);
                        if (!ModuleQR.Dmatrix1)
                        {
                            switch (ModuleQR.QRec1)
                            {
                                case 1:
                                    Image1 = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.H)).GetGraphic(ModuleQR.QRsize1);
                                    break;
                                case 2:
                                    Image1 = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.Q)).GetGraphic(ModuleQR.QRsize1);
                                    break;
                                case 3:
                                    Image1 = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.M)).GetGraphic(ModuleQR.QRsize1);
                                    break;
                                case 4:
                                    Image1 = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize1);
                                    break;
                            }
                        }
                        else
                        {
                            Image1 = new QRCode(qrGenerator.CreateQrCode(StrData, QRCodeGenerator.ECCLevel.L)).GetGraphic(1);
                        }
                        if (!ModuleQR.Dmatrix2)
                        {
                            switch (ModuleQR.QRec2)
                            {
                                case 1:
                                    Image2 = new QRCode(qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.H)).GetGraphic(ModuleQR.QRsize2);
                                    break;
                                case 2:
                                    Image2 = new QRCode(qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.Q)).GetGraphic(ModuleQR.QRsize2);
                                    break;
                                case 3:
                                    Image2 = new QRCode(qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.M)).GetGraphic(ModuleQR.QRsize2);
                                    break;
                                case 4:
                                    Image2 = new QRCode(qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize2);
                                    break;
                            }
                        }
                        else
                        {
                            Image2 = new QRCode(qrGenerator.CreateQrCode(StrData2, QRCodeGenerator.ECCLevel.L)).GetGraphic(1);
                        }
                        KindInv = Conversions.ToInteger(ItemsGrid[2, index].Value);
                        switch (KindInv)
                        {
                            case 2:
                            case 4:
                                if (Operators.CompareString(ModuleQR.PRNSAL, "", false) != 0)
                                {
                                    PrintPosal.PrinterSettings.PrinterName = ModuleQR.PRNSAL;
                                }
                                PrintPointSal(NoInv);
                                PrintPosal.Print();
                                break;
                            default:
                                if (Operators.CompareString(PRINTER, "", false) != 0)
                                {
                                    PrintDoc.PrinterSettings.PrinterName = PRINTER;
                                }
                                else if (Operators.CompareString(ModuleQR.PRNUSER, "", false) != 0)
                                {
                                    PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
                                }
                                PrintDoc.DefaultPageSettings.Landscape = ModuleQR.Landscape;
                                PrintDoc.OriginAtMargins = !ModuleQR.DEFMARG;
                                PrintInv();
                                PrintDoc.Print();
                                break;
                        }
                        AllNo1 += ItemsGrid[3, index].Value.ToString() + ",";
                    }
                }
                catch (Exception ex3)
                {
                    ProjectData.SetProjectError(ex3);
                    if (DataReader != null && !DataReader.IsClosed)
                    {
                        DataReader.Close();
                    }
                    Interaction.MsgBox(Information.Err().Number + " - " + ex3.Message);
                    ItemsGrid[0, index].Value = 0;
                    ProjectData.ClearProjectError();
                }
                if (ItemsGrid[0, index].Value != null && Operators.ConditionalCompareObjectEqual(ItemsGrid[0, index].Value, 1, false))
                {
                    ItemsGrid.Rows.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
            if (Operators.CompareString(AllNo1, "", false) != 0)
            {
                AllNo1 = Strings.Left(AllNo1, Strings.Len(AllNo1) - 1);
                Cmd1 = "UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 IN (###)";
                string[] ids = AllNo1.Split(',');
                string paramNames = "";
                sqlCommand.Parameters.Clear();
                for (int i = 0; i < ids.Length; i++)
                {
                    string paramName = "@id" + i;
                    paramNames += (i == 0 ? "" : ",") + paramName;
                    sqlCommand.Parameters.AddWithValue(paramName, ids[i]);
                }
                Cmd1 = Strings.Replace(Cmd1, "###", paramNames, 1, -1);
                sqlCommand.Connection = Conn;
                sqlCommand.CommandText = Cmd1;
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
}
