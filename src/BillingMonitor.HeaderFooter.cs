using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace Print_QR_Code_Normal
{
	public partial class BillingMonitor : System.Windows.Forms.Form
	{

private void SetPrnHF(ref MySql.Data.MySqlClient.MySqlDataReader DR, System.Drawing.Printing.PrintPageEventArgs e)
{
	double balance = 0;
	try
	{
		try
		{
			X1 = Conversions.ToSingle(DR["X"]);
			printY = Conversions.ToSingle(DR["Y"]);
			W1 = Conversions.ToSingle(Operators.AddObject(DR["W"], 2));
			H1 = Conversions.ToSingle(DR["H"]);
			sizeMeasure = new SizeF(W1, H1);
		}
		catch (Exception ex)
		{
			ShowPrintError(ex);
		}

		if (Operators.ConditionalCompareObjectEqual(DR["RL"], 1, false))
		{
			try
			{
				strFormat.FormatFlags = strFormat.FormatFlags | StringFormatFlags.DirectionRightToLeft;
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}

		if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.CompareObjectEqual(DR["ALG"], 32, false), Operators.CompareObjectEqual(DR["ALG"], 2, false)), Operators.CompareObjectEqual(DR["ALG"], 512, false))))
		{
			try
			{
				strFormat.Alignment = StringAlignment.Center;
				strFormat.LineAlignment = StringAlignment.Center;
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}
		else
		{
			try
			{
				strFormat.Alignment = StringAlignment.Near;
				strFormat.LineAlignment = StringAlignment.Near;
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}

		if (Operators.ConditionalCompareObjectEqual(DR["RECT"], 1, false))
		{
			try
			{
				checked
				{
					ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)printY), (int)Math.Round((double)W1), (int)Math.Round((double)H1), 10);
				}
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}

		if (IsKind(DR, 37))
		{
			try
			{
				if (H1 == 2f)
				{
					H1 = 1f;
					checked
					{
						e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round((double)X1), (int)Math.Round((double)printY)), new Point((int)Math.Round((double)(X1 + W1)), (int)Math.Round((double)(printY + H1))));
					}
				}
				else if (W1 == 2f)
				{
					W1 = 1f;
					checked
					{
						e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round((double)X1), (int)Math.Round((double)printY)), new Point((int)Math.Round((double)(X1 + W1)), (int)Math.Round((double)(printY + H1))));
					}
				}
				else
				{
					checked
					{
						ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)printY), (int)Math.Round((double)W1), (int)Math.Round((double)H1), 10);
					}
				}
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}

		if (IsQrLabel(DR, "LblQR1"))
		{
			try
			{
				DrawQrCode(e, Image1, ModuleQR.Dmatrix1, ModuleQR.QRspc1);
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}
		else if (IsQrLabel(DR, "LblQR2"))
		{
			try
			{
				DrawQrCode(e, Image2, ModuleQR.Dmatrix2, ModuleQR.QRspc2);
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}
		else if (IsKind(DR, 36))
		{
			try
			{
				Image image = ModuleQR.LoadImg((byte[])DR["PIC1"]);
				e.Graphics.DrawImage(image, X1, printY, W1, H1);
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}
		else if (IsKind(DR, 1)) DrawTextFieldSafe(DR, e, DM);
		else if (IsKind(DR, 2)) DrawTextFieldSafe(DR, e, DH);
		else if (IsKind(DR, 3)) DrawTextFieldSafe(DR, e, TIME1);
		else if (IsKind(DR, 4)) DrawTextFieldSafe(DR, e, TIME2);
		else if (IsKind(DR, 5)) DrawTextFieldSafe(DR, e, Conversions.ToString(NoInv));
		else if (IsKind(DR, 6)) DrawTextFieldSafe(DR, e, KIND);
		else if (IsKind(DR, 7)) DrawTextFieldSafe(DR, e, CASH);
		else if (IsKind(DR, 8)) DrawTextFieldSafe(DR, e, DEBTOR);
		else if (IsKind(DR, 9)) DrawTextFieldSafe(DR, e, ACCNAME1);
		else if (IsKind(DR, 10)) DrawTextFieldSafe(DR, e, DEBTOR2);
		else if (IsKind(DR, 11)) DrawTextFieldSafe(DR, e, ACCNAME2);
		else if (IsKind(DR, 12)) DrawTextFieldSafe(DR, e, NO2);
		else if (IsKind(DR, 13)) DrawTextFieldSafe(DR, e, NAME1);
		else if (IsKind(DR, 14)) DrawTextFieldSafe(DR, e, ADRS);
		else if (IsKind(DR, 15)) DrawTextFieldSafe(DR, e, TEL);
		else if (IsKind(DR, 16)) DrawTextFieldSafe(DR, e, MOB);
		else if (IsKind(DR, 17)) DrawTextFieldSafe(DR, e, EXP);
		else if (IsKind(DR, 18)) DrawTextFieldSafe(DR, e, ModuleQR.MyVatNo);
		else if (IsKind(DR, 19)) DrawTextFieldSafe(DR, e, VatInv);
		else if (IsKind(DR, 20)) DrawTextFieldSafe(DR, e, Conversions.ToString((int)PageNumber));
		else if (IsKind(DR, 21)) DrawTextFieldSafe(DR, e, AllQty);
		else if (IsKind(DR, 22)) DrawTextFieldSafe(DR, e, UserName);
		else if (IsKind(DR, 23)) DrawTextFieldSafe(DR, e, UserMob);
		else if (IsKind(DR, 24))
		{
			try
			{
				PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
				RectDraw = new RectangleF(X1, printY, W1, H1);
				string balanceText = "***";
				try
				{
					if (Information.IsNothing(DR3) == false && DR3.IsClosed == false)
					{
						DR3.Close();
					}

					Rs3.Connection = Conn;
					Rs3.CommandText = "SELECT SUM(PCBAND2.DEBTOR-PCBAND2.CREDIT) AS SUM1 FROM PCBAND2," + TablePrefix + "1 WHERE PCBAND2.ACCNO = " + TablePrefix + "1.ACCNO AND PCBAND2.DTINV <= " + TablePrefix + "1.DTINV AND " + TablePrefix + "1.NO2 = @no2 AND " + TablePrefix + "1.NO1 = @no1";
					Rs3.Parameters.Clear();
					Rs3.Parameters.AddWithValue("@no2", NO2);
					Rs3.Parameters.AddWithValue("@no1", NoInv);
					DR3 = Rs3.ExecuteReader();
					if (DR3.Read())
					{
						balance = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(DR3["SUM1"])), 0, RuntimeHelpers.GetObjectValue(DR3["SUM1"])));
					}

					DR3.Close();
					balanceText = balance.ToString("0.00");
				}
				catch (Exception ex)
				{
					ShowPrintError(ex);
				}

				FldStr = balanceText;
				strFormat.Trimming = StringTrimming.Word;
				e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
				stringForPage = FldStr.Substring(0, numChars);
				e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}
		else if (IsKind(DR, 25)) DrawTextFieldSafe(DR, e, TOTAL1);
		else if (IsKind(DR, 26)) DrawTextFieldSafe(DR, e, DiscountAmount);
		else if (IsKind(DR, 27)) DrawTextFieldSafe(DR, e, VatAmountText);
		else if (IsKind(DR, 28)) DrawTextFieldSafe(DR, e, DISVAT);
		else if (IsKind(DR, 29)) DrawTextFieldSafe(DR, e, TOTAL2);
		else if (IsKind(DR, 30)) DrawTextFieldSafe(DR, e, aTOTAL1);
		else if (IsKind(DR, 31)) DrawTextFieldSafe(DR, e, aDIS);
		else if (IsKind(DR, 32)) DrawTextFieldSafe(DR, e, VatAmount);
		else if (IsKind(DR, 33)) DrawTextFieldSafe(DR, e, aDISVAT);
		else if (IsKind(DR, 34)) DrawTextFieldSafe(DR, e, aTOTAL2);
		else if (IsKind(DR, 35))
		{
			try
			{
				PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
				RectDraw = new RectangleF(X1, printY, W1, H1);
				FldStr = Conversions.ToString(DR["TEXTSTR"]);
				strFormat.Trimming = StringTrimming.Word;
				e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
				stringForPage = FldStr.Substring(0, numChars);
				e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
			}
			catch (Exception ex)
			{
				ShowPrintError(ex);
			}
		}
		else if (IsKind(DR, 38)) DrawTextFieldSafe(DR, e, StkNo);
		else if (IsKind(DR, 39)) DrawTextFieldSafe(DR, e, StkAcc);
		else if (IsKind(DR, 40)) DrawTextFieldSafe(DR, e, StkName);
		else if (IsKind(DR, 41)) DrawTextFieldSafe(DR, e, TotalDis1);
		else if (IsKind(DR, 42)) DrawTextFieldSafe(DR, e, aTOTALDIS1);
		else if (IsKind(DR, 43)) DrawTextFieldSafe(DR, e, ComNo1);
		else if (IsKind(DR, 44)) DrawTextFieldSafe(DR, e, CostNO);
		else if (IsKind(DR, 45)) DrawTextFieldSafe(DR, e, CostName);
		else if (IsKind(DR, 46)) DrawTextFieldSafe(DR, e, Manual);
		else if (IsKind(DR, 47)) DrawTextFieldSafe(DR, e, AllDZ);
		else if (IsKind(DR, 48)) DrawTextFieldSafe(DR, e, LP_DAY);
		else if (IsKind(DR, 49)) DrawTextFieldSafe(DR, e, LP_DVR);
		else if (IsKind(DR, 50)) DrawTextFieldSafe(DR, e, LP_PAY);
		else if (IsKind(DR, 51)) DrawTextFieldSafe(DR, e, LP_NOT);
		else if (IsKind(DR, 52)) DrawInvoiceTitle(DR, e, 52);
		else if (IsKind(DR, 53)) DrawInvoiceTitle(DR, e, 53);
		else if (IsKind(DR, 54)) DrawInvoiceTitle(DR, e, 54);
		else if (IsKind(DR, 55)) DrawTextField(DR, e, NatAdrLine);
		else if (IsKind(DR, 56)) DrawTextField(DR, e, NatAdrTable);
	}
	catch (Exception ex)
	{
		ShowPrintError(ex);
	}
}

private static void ShowPrintError(Exception ex)
{
	ProjectData.SetProjectError(ex);
	Interaction.MsgBox(Conversions.ToString(Information.Err().Number) + " - " + ex.Message, MsgBoxStyle.OkOnly);
	ProjectData.ClearProjectError();
}

private static bool IsKind(MySqlDataReader DR, int kind)
{
	return Operators.ConditionalCompareObjectEqual(DR["KINDINV"], kind, false);
}

private bool IsQrLabel(MySqlDataReader DR, string labelName)
{
	return Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(DR["NAME1"], labelName, false), Operators.CompareString(TablePrefix, "ASAL", false) == 0 | Operators.CompareString(TablePrefix, "RSAL", false) == 0));
}

private void DrawQrCode(PrintPageEventArgs e, Image qrImage, bool dataMatrix, double spacing)
{
	if (!dataMatrix)
	{
		if (spacing != 0)
		{
			WH = (float)(spacing / 0.254);
		}
		else
		{
			WH = qrImage.Width;
		}
	}
	else
	{
		WH = checked(qrImage.Width * 3);
	}

	e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
	e.Graphics.DrawImage(qrImage, X1, printY, WH, WH);
	checked
	{
		ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round((double)X1), (int)Math.Round((double)printY), (int)Math.Round((double)(WH + 5f)), (int)Math.Round((double)(WH + 5f)), 15);
	}
}

private void DrawTextField(MySqlDataReader DR, PrintPageEventArgs e, string text)
{
	PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
	RectDraw = new RectangleF(X1, printY, W1, H1);
	FldStr = text;
	strFormat.Trimming = StringTrimming.Word;
	e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
	stringForPage = FldStr.Substring(0, numChars);
	e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
}

private void DrawTextFieldSafe(MySqlDataReader DR, PrintPageEventArgs e, string text)
{
	try
	{
		DrawTextField(DR, e, text);
	}
	catch (Exception ex)
	{
		ShowPrintError(ex);
	}
}

private void DrawInvoiceTitle(MySqlDataReader DR, PrintPageEventArgs e, int kind)
{
	try
	{
		bool simplified = Operators.CompareString(VatInv, "", false) == 0;
		string title = null;
		if (Operators.CompareString(TablePrefix, "RSAL", false) == 0)
		{
			title = simplified ? "إشعار دائن للفاتورة الضريبية المبسطة" : "إشعار دائن للفاتورة الضريبية";
		}
		else if (Operators.CompareString(TablePrefix, "ASAL", false) == 0)
		{
			if (kind == 52)
			{
				title = simplified ? "فاتورة ضريبية مبسطة" : "فاتورة ضريبية";
			}
			else if (kind == 53)
			{
				title = simplified ? "Simplified Tax Invoice" : "Tax Invoice";
			}
			else
			{
				title = simplified ? "فاتورة ضريبية مبسطة\r\nSimplified Tax Invoice" : "فاتورة ضريبية\r\nTax Invoice";
			}
		}

		if (title != null)
		{
			DrawTextField(DR, e, title);
		}
	}
	catch (Exception ex)
	{
		ShowPrintError(ex);
	}
}
	}
}
