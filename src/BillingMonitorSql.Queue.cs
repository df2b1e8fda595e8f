using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using QRCoder;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
	public partial class BillingMonitorSql : Form
	{
		private void ShowPrintInv()
		{
			try
			{
				if (ModuleQR.Conn.State == ConnectionState.Closed)
				{
					return;
				}
				ResultGrid.Rows.Clear();
				Command.Connection = ModuleQR.Conn;
				Command.CommandText = "SELECT * FROM VIEWPRNQR ORDER BY INDEX1";
				Reader = Command.ExecuteReader();
				while (Reader.Read())
				{
					ResultGrid.Rows.Add(0, Reader["NO1"], Reader["KIND"], Reader["INDEX1"], RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(Reader["PCNAME"])), "", RuntimeHelpers.GetObjectValue(Reader["PCNAME"]))), RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(Reader["SELPRN"])), "", RuntimeHelpers.GetObjectValue(Reader["SELPRN"]))), RuntimeHelpers.GetObjectValue(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(Reader["DBNAME"])), "", RuntimeHelpers.GetObjectValue(Reader["DBNAME"]))));
				}
				Reader.Close();
				PrintChk();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (Reader != null && !Reader.IsClosed)
				{
					Reader.Close();
				}
				Interaction.MsgBox(Information.Err().Number + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
		}

		public void PrintInv(int No1, int Kind, string PcName = "", string SelPrn = "", string DbName = "")
		{
			string printer = "";
			PrintDoc.PrintController = new StandardPrintController();
			PrintPosal.PrintController = new StandardPrintController();
			NoInv = No1;
			KindInv = Kind; // PrintInv() picks the title and the address block by KindInv
			printer = SelPrn;
			GetTblRep(Kind);
			SqlCmd = GetSqlCmd(Kind);
			CusName = "";
			CusVat = "";
			CusDate = "";
			aTOTAL2 = "";
			amountVat = "";
			try
			{
				Command.Connection = ModuleQR.Conn;
				Command.CommandText = "SELECT * FROM " + TableName + "1 WHERE NO1 = " + Conversions.ToString(NoInv);
				Reader = Command.ExecuteReader();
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
				{
					Reader.Close();
				}
				MessageBox.Show(ex.Message, "PrintInv (1)");
				ProjectData.ClearProjectError();
				return;
			}
			try
			{
				string text2 = "";
				string text3 = "";
				string text4 = "";
				string text5 = "";
				string text6 = "";
				string text7 = "";
				string text8 = "";
				string text9 = "";
				QRCodeGenerator qRCodeGenerator = new QRCodeGenerator();
				string payloadData = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, amountVat, text2, text3, text4, text5);
				string payloadData2 = ModuleQR.SetTLVstr(ModuleQR.PharName, ModuleQR.MyVatNo, CusDate, aTOTAL2, amountVat, text6, text7, text8, text9);
				if (ModuleQR.Dmatrix1)
				{
					QRCode qRCode = new QRCode(qRCodeGenerator.CreateQrCode(payloadData, QRCodeGenerator.ECCLevel.L));
					Image1 = qRCode.GetGraphic(1);
				}
				else
				{
					switch (ModuleQR.QRec1)
					{
					case 1:
					{
						QRCode qRCode5 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData, QRCodeGenerator.ECCLevel.H));
						Image1 = qRCode5.GetGraphic((int)ModuleQR.QRsize1);
						break;
					}
					case 2:
					{
						QRCode qRCode4 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData, QRCodeGenerator.ECCLevel.Q));
						Image1 = qRCode4.GetGraphic((int)ModuleQR.QRsize1);
						break;
					}
					case 3:
					{
						QRCode qRCode3 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData, QRCodeGenerator.ECCLevel.M));
						Image1 = qRCode3.GetGraphic((int)ModuleQR.QRsize1);
						break;
					}
					case 4:
					{
						QRCode qRCode2 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData, QRCodeGenerator.ECCLevel.L));
						Image1 = qRCode2.GetGraphic((int)ModuleQR.QRsize1);
						break;
					}
					}
				}
				if (ModuleQR.Dmatrix2)
				{
					QRCode qRCode6 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData2, QRCodeGenerator.ECCLevel.L));
					Image2 = qRCode6.GetGraphic(1);
				}
				else
				{
					switch (ModuleQR.QRec2)
					{
					case 1:
					{
						QRCode qRCode10 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData2, QRCodeGenerator.ECCLevel.H));
						Image2 = qRCode10.GetGraphic((int)ModuleQR.QRsize2);
						break;
					}
					case 2:
					{
						QRCode qRCode9 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData2, QRCodeGenerator.ECCLevel.Q));
						Image2 = qRCode9.GetGraphic((int)ModuleQR.QRsize2);
						break;
					}
					case 3:
					{
						QRCode qRCode8 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData2, QRCodeGenerator.ECCLevel.M));
						Image2 = qRCode8.GetGraphic((int)ModuleQR.QRsize2);
						break;
					}
					case 4:
					{
						QRCode qRCode7 = new QRCode(qRCodeGenerator.CreateQrCode(payloadData2, QRCodeGenerator.ECCLevel.L));
						Image2 = qRCode7.GetGraphic((int)ModuleQR.QRsize2);
						break;
					}
					}
				}
				switch (Kind)
				{
				case 2:
				case 4:
					if (Operators.CompareString(ModuleQR.PRNSAL, "", TextCompare: false) != 0)
					{
						PrintPosal.PrinterSettings.PrinterName = ModuleQR.PRNSAL;
					}
					PrintPointSal(NoInv);
					PrintPosal.Print();
					break;
				default:
					if (Operators.CompareString(printer, "", TextCompare: false) != 0)
					{
						PrintDoc.PrinterSettings.PrinterName = printer;
					}
					else if (Operators.CompareString(ModuleQR.PRNUSER, "", TextCompare: false) != 0)
					{
						PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
					}
					PrintDoc.DefaultPageSettings.Landscape = ModuleQR.Landscape;
					PrintDoc.OriginAtMargins = !ModuleQR.DEFMARG;
					PrintInv();
					PrintDoc.Print();
					break;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message, "PrintInv (2)");
				ProjectData.ClearProjectError();
			}
		}

		private void GetTblRep(int No1)
		{
			switch (No1)
			{
			case 1:
				TableName = "ASAL";
				reportTableName = "PRNSAL";
				break;
			case 2:
				TableName = "ASAL";
				reportTableName = "PRNPOSAL";
				break;
			default:
				TableName = "XXX";
				reportTableName = "XXX";
				break;
			case 3:
				TableName = "RSAL";
				reportTableName = "PRNRSAL";
				break;
			case 4:
				TableName = "RSAL";
				reportTableName = "PRNRPOSAL";
				break;
			case 5:
				TableName = "LISTSAL";
				reportTableName = "PRNLISTSAL";
				break;
			case 6:
				TableName = "COMSAL";
				reportTableName = "PRNCOMSAL";
				break;
			case 7:
				TableName = "APUR";
				reportTableName = "PRNPUR";
				break;
			case 8:
				TableName = "RPUR";
				reportTableName = "PRNRPUR";
				break;
			case 9:
				TableName = "LISTPUR";
				reportTableName = "PRNLISTPUR";
				break;
			case 10:
				TableName = "COMPUR";
				reportTableName = "PRNCOMPUR";
				break;
			case 11:
				TableName = "MSAL";
				reportTableName = "PRNMSAL";
				break;
			case 12:
				TableName = "MPUR";
				reportTableName = "PRNMPUR";
				break;
			}
		}
	}
}
