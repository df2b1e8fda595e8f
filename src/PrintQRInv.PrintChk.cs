using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_QR_Code_Normal
{
	public partial class PrintQRInv : Form
	{
		private void PrintChk()
		{
			SqlCommand sqlCommand = new SqlCommand();
			string printerName = "";
			int row = 0;
			AllNo1 = "";
			while (row < RowsGrid.Rows.Count)
			{
				try
				{
					if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(RowsGrid[0, row].Value)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(RowsGrid[0, row].Value, 0, TextCompare: false)) && !Information.IsNothing(RuntimeHelpers.GetObjectValue(RowsGrid[4, row].Value)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(RowsGrid[4, row].Value, ModuleQR.MyNameRep, TextCompare: false)))
					{
						RowsGrid[0, row].Value = 1;
						CusName = "";
						CusVat = "";
						CusDate = "";
						aTOTAL2 = "";
						VatInWords = "";
						printerName = Conversions.ToString(RowsGrid[5, row].Value);
						NoInv = Conversions.ToInteger(RowsGrid[1, row].Value);
						GetTblRep(Conversions.ToInteger(RowsGrid[2, row].Value));
						QueryText = GetSqlCmd(Conversions.ToInteger(RowsGrid[2, row].Value));
						try
						{
							sqlCommand.Connection = ModuleQR.Conn;
							sqlCommand.Parameters.Clear();
							sqlCommand.CommandText = "SELECT * FROM " + TblDB + "1 WHERE NO1 = @NoInv";
							sqlCommand.Parameters.AddWithValue("@NoInv", NoInv);
							DR1 = sqlCommand.ExecuteReader();
							if (DR1.Read())
							{
								CusName = Conversions.ToString(DR1["NAME1"]);
								CusVat = Conversions.ToString(RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR1["VATINV"])), "", RuntimeHelpers.GetObjectValue(DR1["VATINV"]))));
								CusDate = DateTime.FromOADate(Conversions.ToDouble(DR1["DTINV"])).ToString(ModuleQR.FormatDT);
								aTOTAL2 = Conversions.ToString(DR1["TOTAL2"]);
								VatInWords = Conversions.ToString(DR1["VAT"]);
							}
							DR1.Close();
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							if (DR1 != null && !DR1.IsClosed)
							{
								DR1.Close();
							}
							Interaction.MsgBox(checked(Information.Err().Number).ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly);
							ProjectData.ClearProjectError();
						}
						string oTH1 = "";
						string oTH2 = "";
						string oTH3 = "";
						string oTH4 = "";
						string oTH5 = "";
						string oTH6 = "";
						string oTH7 = "";
						string oTH8 = "";
						QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
						string qrText1 = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, VatInWords, oTH1, oTH2, oTH3, oTH4);
						string qrText2 = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, VatInWords, oTH5, oTH6, oTH7, oTH8);
						if (ModuleQR.Dmatrix1)
						{
							Image1 = new QRCoder.QRCode(generator.CreateQrCode(qrText1, QRCoder.QRCodeGenerator.ECCLevel.L)).GetGraphic(1);
						}
						else
						{
							switch (ModuleQR.QRec1)
							{
							case 1:
								Image1 = new QRCoder.QRCode(generator.CreateQrCode(qrText1, QRCoder.QRCodeGenerator.ECCLevel.H)).GetGraphic(checked((int)ModuleQR.QRsize1));
								break;
							case 2:
								Image1 = new QRCoder.QRCode(generator.CreateQrCode(qrText1, QRCoder.QRCodeGenerator.ECCLevel.Q)).GetGraphic(checked((int)ModuleQR.QRsize1));
								break;
							case 3:
								Image1 = new QRCoder.QRCode(generator.CreateQrCode(qrText1, QRCoder.QRCodeGenerator.ECCLevel.M)).GetGraphic(checked((int)ModuleQR.QRsize1));
								break;
							case 4:
								Image1 = new QRCoder.QRCode(generator.CreateQrCode(qrText1, QRCoder.QRCodeGenerator.ECCLevel.L)).GetGraphic(checked((int)ModuleQR.QRsize1));
								break;
							}
						}
						if (ModuleQR.Dmatrix2)
						{
							Image2 = new QRCoder.QRCode(generator.CreateQrCode(qrText2, QRCoder.QRCodeGenerator.ECCLevel.L)).GetGraphic(1);
						}
						else
						{
							switch (ModuleQR.QRec2)
							{
							case 1:
								Image2 = new QRCoder.QRCode(generator.CreateQrCode(qrText2, QRCoder.QRCodeGenerator.ECCLevel.H)).GetGraphic(checked((int)ModuleQR.QRsize2));
								break;
							case 2:
								Image2 = new QRCoder.QRCode(generator.CreateQrCode(qrText2, QRCoder.QRCodeGenerator.ECCLevel.Q)).GetGraphic(checked((int)ModuleQR.QRsize2));
								break;
							case 3:
								Image2 = new QRCoder.QRCode(generator.CreateQrCode(qrText2, QRCoder.QRCodeGenerator.ECCLevel.M)).GetGraphic(checked((int)ModuleQR.QRsize2));
								break;
							case 4:
								Image2 = new QRCoder.QRCode(generator.CreateQrCode(qrText2, QRCoder.QRCodeGenerator.ECCLevel.L)).GetGraphic(checked((int)ModuleQR.QRsize2));
								break;
							}
						}
						KindInv = Conversions.ToInteger(RowsGrid[2, row].Value);
						ExitSub = false;
						switch (KindInv)
						{
						case 2:
						case 4:
							if (Operators.CompareString(ModuleQR.PRNSAL, "", TextCompare: false) != 0)
							{
								PrintPosal.PrinterSettings.PrinterName = ModuleQR.PRNSAL;
							}
							PrintPointSal(NoInv);
							if (!ExitSub) PrintPosal.Print();
							break;
						default:
							if (Operators.CompareString(printerName, "", TextCompare: false) != 0)
							{
								PrintDoc.PrinterSettings.PrinterName = printerName;
							}
							else if (Operators.CompareString(ModuleQR.PRNUSER, "", TextCompare: false) != 0)
							{
								PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
							}
							PrintDoc.DefaultPageSettings.Landscape = ModuleQR.Landscape;
							PrintDoc.OriginAtMargins = !ModuleQR.DEFMARG;
							PrintInv();
							if (!ExitSub) PrintDoc.Print();
							break;
						}
						if (!ExitSub && KindInv <= 10)
						{
							Control counter = Controls.Find("LblPrnCount" + KindInv.ToString(), true)[0];
							counter.Text = Conversions.ToString(Conversion.Val(counter.Text) + 1.0);
						}
						AllNo1 = AllNo1 + RowsGrid[3, row].Value.ToString() + ",";
					}
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					RowsGrid[0, row].Value = 0;
					if (DR1 != null && !DR1.IsClosed)
					{
						DR1.Close();
					}
					Interaction.MsgBox(checked(Information.Err().Number).ToString() + " - " + ex2.Message, MsgBoxStyle.OkOnly);
					ProjectData.ClearProjectError();
				}
				if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(RowsGrid[0, row].Value)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(RowsGrid[0, row].Value, 1, TextCompare: false)))
				{
					RowsGrid.Rows.RemoveAt(row);
				}
				else
				{
					row = checked(row + 1);
				}
			}
			if (Operators.CompareString(AllNo1, "", TextCompare: false) != 0)
			{
				AllNo1 = Strings.Left(AllNo1, checked(Strings.Len(AllNo1) - 1));
				string[] indexes = Strings.Split(AllNo1, ",");
				string paramNames = "";
				sqlCommand.Parameters.Clear();
				for (int i = 0; i < indexes.Length; i = checked(i + 1))
				{
					sqlCommand.Parameters.AddWithValue("@P" + i.ToString(), indexes[i]);
					paramNames = paramNames + "@P" + i.ToString() + ",";
				}
				Cmd1 = "UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 IN (###)";
				Cmd1 = Strings.Replace(Cmd1, "###", Strings.Left(paramNames, checked(Strings.Len(paramNames) - 1)));
				sqlCommand.Connection = ModuleQR.Conn;
				sqlCommand.CommandText = Cmd1;
				sqlCommand.ExecuteNonQuery();
			}
		}
	}
}
