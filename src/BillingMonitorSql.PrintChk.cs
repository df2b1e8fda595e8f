using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
    public partial class BillingMonitorSql : Form
    {
        private void PrintChk()
        {
            SqlCommand cmd = new SqlCommand();
            var t = "";
            int i = 0;
            AllNo1 = "";
            while (i < ResultGrid.Rows.Count)
            {
                try
                {
                    if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(ResultGrid[0, i].Value)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ResultGrid[0, i].Value, 0, false)) && !Information.IsNothing(RuntimeHelpers.GetObjectValue(ResultGrid[4, i].Value)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ResultGrid[4, i].Value, ModuleQR.MyNameRep, false)))
                    {
                        ResultGrid[0, i].Value = 1;
                        CusName = "";
                        CusVat = "";
                        CusDate = "";
                        aTOTAL2 = "";
                        amountVat = "";
                        t = Conversions.ToString(ResultGrid[5, i].Value);
                        NoInv = Conversions.ToInteger(ResultGrid[1, i].Value);
                        GetTblRep(Conversions.ToInteger(ResultGrid[2, i].Value));
                        SqlCmd = GetSqlCmd(Conversions.ToInteger(ResultGrid[2, i].Value));

                        try
                        {
                            cmd.Connection = ModuleQR.Conn;
                            cmd.CommandText = "SELECT * FROM " + TableName + "1 WHERE NO1 = @NO1";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@NO1", NoInv);
                            Reader = cmd.ExecuteReader();
                            if (Reader.Read())
                            {
                                CusName = Conversions.ToString(Reader["NAME1"]);
                                CusVat = Conversions.ToString(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(Reader["VATINV"])), "", RuntimeHelpers.GetObjectValue(Reader["VATINV"])));
                                CusDate = DateTime.FromOADate(Conversions.ToDouble(Reader["DTINV"])).ToString(ModuleQR.FormatDT);
                                aTOTAL2 = Conversions.ToString(Reader["TOTAL2"]);
                                amountVat = Conversions.ToString(Reader["VAT"]);
                            }
                            Reader.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            if (Reader != null && !Reader.IsClosed)
                                Reader.Close();
                            Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                            ProjectData.ClearProjectError();
                        }

                        var SellerName = "";
                        var SellerVat = "";
                        var InvDateTime = "";
                        var InvTotal = "";
                        var InvVAT = "";

                        var SellerName2 = "";
                        var SellerVat2 = "";
                        var InvDateTime2 = "";
                        var InvTotal2 = "";
                        var InvVAT2 = "";

                        // Set Qrcode image
                        QRCoder.QRCodeGenerator QRGenerator1 = new QRCoder.QRCodeGenerator();
                        string Inv1Code1 = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, amountVat, SellerName, SellerVat, InvDateTime, InvTotal);
                        string Inv1Code2 = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, amountVat, InvVAT, SellerName2, SellerVat2, InvDateTime2);

                        // Set Qrcode image
                        if (ModuleQR.Dmatrix1 == true)
                        {
                            var QRCode1 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code1, QRCoder.QRCodeGenerator.ECCLevel.L)); // The Version of this QRCode depends on the payload String
                            Image1 = QRCode1.GetGraphic(1);
                        }
                        else
                        {
                            switch (ModuleQR.QRec1)
                            {
                                case 1:
                                    {
                                        var QRCode1 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code1, QRCoder.QRCodeGenerator.ECCLevel.H));
                                        Image1 = QRCode1.GetGraphic(ModuleQR.QRsize1); // For ECC Level H
                                        break;
                                    }

                                case 2:
                                    {
                                        var QRCode1 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code1, QRCoder.QRCodeGenerator.ECCLevel.Q));
                                        Image1 = QRCode1.GetGraphic(ModuleQR.QRsize1); // For ECC Level Q
                                        break;
                                    }

                                case 3:
                                    {
                                        var QRCode1 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code1, QRCoder.QRCodeGenerator.ECCLevel.M));
                                        Image1 = QRCode1.GetGraphic(ModuleQR.QRsize1); // For ECC Level M
                                        break;
                                    }

                                case 4:
                                    {
                                        var QRCode1 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code1, QRCoder.QRCodeGenerator.ECCLevel.L));
                                        Image1 = QRCode1.GetGraphic(ModuleQR.QRsize1); // For ECC Level Low
                                        break;
                                    }

                                default:
                                    {
                                        break;
                                    }
                            }
                        }

                        // Set Qrcode image
                        if (ModuleQR.Dmatrix2 == true)
                        {
                            var QRCode2 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code2, QRCoder.QRCodeGenerator.ECCLevel.L)); // The Version of this QRCode depends on the payload String
                            Image2 = QRCode2.GetGraphic(1);
                        }
                        else
                        {
                            switch (ModuleQR.QRec2)
                            {
                                case 1:
                                    {
                                        var QRCode2 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code2, QRCoder.QRCodeGenerator.ECCLevel.H));
                                        Image2 = QRCode2.GetGraphic(ModuleQR.QRsize2); // For ECC Level H
                                        break;
                                    }

                                case 2:
                                    {
                                        var QRCode2 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code2, QRCoder.QRCodeGenerator.ECCLevel.Q));
                                        Image2 = QRCode2.GetGraphic(ModuleQR.QRsize2); // For ECC Level Q
                                        break;
                                    }

                                case 3:
                                    {
                                        var QRCode2 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code2, QRCoder.QRCodeGenerator.ECCLevel.M));
                                        Image2 = QRCode2.GetGraphic(ModuleQR.QRsize2); // For ECC Level M
                                        break;
                                    }

                                case 4:
                                    {
                                        var QRCode2 = new QRCoder.QRCode(QRGenerator1.CreateQrCode(Inv1Code2, QRCoder.QRCodeGenerator.ECCLevel.L));
                                        Image2 = QRCode2.GetGraphic(ModuleQR.QRsize2); // For ECC Level Low
                                        break;
                                    }

                                default:
                                    {
                                        break;
                                    }
                            }
                        }

                        KindInv = Conversions.ToInteger(ResultGrid[2, i].Value);

                        // If សម្រាប់ការបោះបង្កាន់ដៃ
                        switch (KindInv)
                        {
                            case
                                var @case
                            when @case ==
                                2
                                || @case ==
                                4
                                    :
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
                                    if (Operators.CompareString(t, "", false) != 0)
                                    {
                                        PrintDoc.PrinterSettings.PrinterName = t;
                                    }
                                    else if (Operators.CompareString(ModuleQR.PRNUSER, "", false) != 0)
                                    {
                                        PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
                                    }
                                    PrintDoc.DefaultPageSettings.Landscape = ModuleQR.Landscape;
                                    PrintDoc.OriginAtMargins = ModuleQR.DEFMARG ? false : true;
                                    PrintInv();
                                    PrintDoc.Print();
                                    break;
                                }
                        }
                        AllNo1 += ResultGrid[3, i].Value.ToString() + ",";
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (Reader != null && !Reader.IsClosed)
                        Reader.Close();
                    ResultGrid[0, i].Value = 0;
                    Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
                    ProjectData.ClearProjectError();
                }

                if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(ResultGrid[0, i].Value)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ResultGrid[0, i].Value, 1, false)))
                {
                    ResultGrid.Rows.RemoveAt(i);
                }
                else
                {
                    i = checked(i + 1);
                }
            }

            // បើ CHECK នៅលើ GRID បោះវិក្ក័យបត្រ
            if (Operators.CompareString(AllNo1, "", false) != 0)
            {
                AllNo1 = Strings.Left(AllNo1, checked(Strings.Len(AllNo1) - 1));
                string[] ids = AllNo1.Split(',');
                string[] names = new string[ids.Length];
                cmd.Parameters.Clear();
                for (int k = 0; k < ids.Length; k++)
                {
                    names[k] = "@ID" + k.ToString();
                    cmd.Parameters.AddWithValue(names[k], ids[k]);
                }
                Cmd1 = "UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 IN (###)";
                Cmd1 = Strings.Replace(Cmd1, "###", string.Join(",", names), 1, -1, CompareMethod.Binary);
                cmd.Connection = ModuleQR.Conn;
                cmd.CommandText = Cmd1;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
