using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal;

public partial class BillingMonitorSql : Form
{
	private void SetPrnHF(ref SqlDataReader DR, PrintPageEventArgs e)
	{
		double balance = default(double);
		try
		{
			string balanceText;
			try
			{
				leftPosition = Conversions.ToSingle(DR["X"]);
				PrintY = Conversions.ToSingle(DR["Y"]);
				blockWidth = Conversions.ToSingle(Operators.AddObject(DR["W"], 2));
				blockHeight = Conversions.ToSingle(DR["H"]);
				sizeMeasure = new SizeF(blockWidth, blockHeight);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
				ProjectData.ClearProjectError();
			}
			if (Operators.ConditionalCompareObjectEqual(DR["RL"], 1, false))
			{
				try
				{
					strFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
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
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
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
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			if (Operators.ConditionalCompareObjectEqual(DR["RECT"], 1, false))
			{
				try
				{
					ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(leftPosition), (int)Math.Round(PrintY), (int)Math.Round(blockWidth), (int)Math.Round(blockHeight), 10);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 37, false))
			{
				try
				{
					if (blockHeight == 2f)
					{
						blockHeight = 1f;
						e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round(leftPosition), (int)Math.Round(PrintY)), new Point((int)Math.Round(leftPosition + blockWidth), (int)Math.Round(PrintY + blockHeight)));
					}
					else if (blockWidth == 2f)
					{
						blockWidth = 1f;
						e.Graphics.DrawLine(Pens.Black, new Point((int)Math.Round(leftPosition), (int)Math.Round(PrintY)), new Point((int)Math.Round(leftPosition + blockWidth), (int)Math.Round(PrintY + blockHeight)));
					}
					else
					{
						ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(leftPosition), (int)Math.Round(PrintY), (int)Math.Round(blockWidth), (int)Math.Round(blockHeight), 10);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(DR["NAME1"], "LblQR1", false), Operators.CompareString(TableName, "ASAL", false) == 0 | Operators.CompareString(TableName, "RSAL", false) == 0)))
			{
				try
				{
					if (!ModuleQR.Dmatrix1)
					{
						checked
						{
							if (ModuleQR.QRspc1 != 0)
							{
								WH = (float)(ModuleQR.QRspc1 / 0.254);
							}
							else
							{
								WH = Image1.Width;
							}
							e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
							e.Graphics.DrawImage(Image1, leftPosition, PrintY, WH, WH);
							ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(leftPosition), (int)Math.Round(PrintY), (int)Math.Round(WH + 5f), (int)Math.Round(WH + 5f), 15);
						}
					}
					else
					{
						checked
						{
							WH = Image1.Width * 3;
							e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
							e.Graphics.DrawImage(Image1, leftPosition, PrintY, WH, WH);
							ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(leftPosition), (int)Math.Round(PrintY), (int)Math.Round(WH + 5f), (int)Math.Round(WH + 5f), 15);
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(DR["NAME1"], "LblQR2", false), Operators.CompareString(TableName, "ASAL", false) == 0 | Operators.CompareString(TableName, "RSAL", false) == 0)))
			{
				try
				{
					if (!ModuleQR.Dmatrix2)
					{
						checked
						{
							if (ModuleQR.QRspc2 != 0)
							{
								WH = (float)(ModuleQR.QRspc2 / 0.254);
							}
							else
							{
								WH = Image2.Width;
							}
							e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
							e.Graphics.DrawImage(Image2, leftPosition, PrintY, WH, WH);
							ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(leftPosition), (int)Math.Round(PrintY), (int)Math.Round(WH + 5f), (int)Math.Round(WH + 5f), 15);
						}
					}
					else
					{
						checked
						{
							WH = Image2.Width * 3;
							e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
							e.Graphics.DrawImage(Image2, leftPosition, PrintY, WH, WH);
							ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(leftPosition), (int)Math.Round(PrintY), (int)Math.Round(WH + 5f), (int)Math.Round(WH + 5f), 15);
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 36, false))
			{
				try
				{
					Image picture = ModuleQR.LoadImg((byte[])DR["PIC1"]);
					e.Graphics.DrawImage(picture, leftPosition, PrintY, blockWidth, blockHeight);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 1, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = GregorianDate;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 2, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = HijriDate;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 3, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = TIME1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 4, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = TIME2;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 5, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = Conversions.ToString(NoInv);
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 6, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = KIND;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 7, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = CASH;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 8, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = DEBTOR;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 9, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = ACCNAME1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 10, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = DEBTOR2;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 11, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = ACCNAME2;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 12, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = number2;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 13, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = NAME1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 14, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = ADRS;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 15, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = TEL;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 16, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = MOB;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 17, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = EXP;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 18, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = ModuleQR.MyVatNo;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 19, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = VatInv;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 20, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = Conversions.ToString((int)pageNumber);
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 21, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = AllQty;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 22, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = UserName;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 23, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = UserMob;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 24, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					balanceText = "***";
					try
					{
						if (!Information.IsNothing(ThirdReader) && !ThirdReader.IsClosed)
						{
							ThirdReader.Close();
						}
						ThirdCommand.Connection = ModuleQR.Conn;
						ThirdCommand.CommandText = "SELECT SUM(PCBAND2.DEBTOR-PCBAND2.CREDIT) AS SUM1 FROM PCBAND2," + TableName + "1 WHERE PCBAND2.ACCNO = " + TableName + "1.ACCNO AND PCBAND2.DTINV <= " + TableName + "1.DTINV AND " + TableName + "1.NO2 = @NO2 AND " + TableName + "1.NO1 = @NO1";
						ThirdCommand.Parameters.Clear();
						ThirdCommand.Parameters.AddWithValue("@NO2", number2);
						ThirdCommand.Parameters.AddWithValue("@NO1", NoInv);
						ThirdReader = ThirdCommand.ExecuteReader();
						if (ThirdReader.Read())
						{
							balance = Conversions.ToDouble(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(ThirdReader["SUM1"])), 0, RuntimeHelpers.GetObjectValue(ThirdReader["SUM1"])));
						}
						ThirdReader.Close();
						balanceText = balance.ToString("0.00");
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
						ProjectData.ClearProjectError();
					}
					FldStr = balanceText;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 25, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = TOTAL1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 26, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = Discount;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 27, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = VatAmount;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 28, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = DISVAT;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 29, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = TOTAL2;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 30, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = aTOTAL1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 31, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = amountDiscount;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 32, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = amountVat;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 33, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = aDISVAT;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 34, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = aTOTAL2;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 35, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = Conversions.ToString(DR["TEXTSTR"]);
					strFormat.Trimming = StringTrimming.Word;
					numLines = 0;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 38, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = StkNo;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 39, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = StkAcc;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 40, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = StkName;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 41, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = TotalDis1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 42, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = aTOTALDIS1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 43, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = ComNo1;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 44, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = CostNO;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 45, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = CostName;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 46, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = Manual;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 47, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = AllDZ;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 48, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = LP_DAY;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 49, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = LP_DVR;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 50, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = LP_PAY;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 51, false))
			{
				try
				{
					PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
					RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
					FldStr = LP_NOT;
					strFormat.Trimming = StringTrimming.Word;
					e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
					stringForPage = FldStr.Substring(0, numChars);
					e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 52, false))
			{
				try
				{
					if (Operators.CompareString(TableName, "RSAL", false) == 0)
					{
						if (Operators.CompareString(VatInv, "", false) == 0)
						{
							FldStr = "إشعار دائن للفاتورة الضريبية المبسطة";
						}
						else
						{
							FldStr = "إشعار دائن للفاتورة الضريبية";
						}
						PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
						RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
						strFormat.Trimming = StringTrimming.Word;
						e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
						stringForPage = FldStr.Substring(0, numChars);
						e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
					}
					else if (Operators.CompareString(TableName, "ASAL", false) == 0)
					{
						if (Operators.CompareString(VatInv, "", false) == 0)
						{
							FldStr = "فاتورة ضريبية مبسطة";
						}
						else
						{
							FldStr = "فاتورة ضريبية";
						}
						PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
						RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
						strFormat.Trimming = StringTrimming.Word;
						e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
						stringForPage = FldStr.Substring(0, numChars);
						e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 53, false))
			{
				try
				{
					if (Operators.CompareString(TableName, "RSAL", false) == 0)
					{
						if (Operators.CompareString(VatInv, "", false) == 0)
						{
							FldStr = "Simplified Tax Credit Note";
						}
						else
						{
							FldStr = "Tax Credit Note";
						}
						PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
						RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
						strFormat.Trimming = StringTrimming.Word;
						e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
						stringForPage = FldStr.Substring(0, numChars);
						e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
					}
					else if (Operators.CompareString(TableName, "ASAL", false) == 0)
					{
						if (Operators.CompareString(VatInv, "", false) == 0)
						{
							FldStr = "Simplified Tax Invoice";
						}
						else
						{
							FldStr = "Tax Invoice";
						}
						PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
						RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
						strFormat.Trimming = StringTrimming.Word;
						e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
						stringForPage = FldStr.Substring(0, numChars);
						e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 54, false))
			{
				try
				{
					if (Operators.CompareString(TableName, "RSAL", false) == 0)
					{
						if (Operators.CompareString(VatInv, "", false) == 0)
						{
							FldStr = "إشعار دائن للفاتورة الضريبية المبسطة\r\nSimplified Tax Credit Note";
						}
						else
						{
							FldStr = "إشعار دائن للفاتورة الضريبية\r\nTax Credit Note";
						}
						PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
						RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
						strFormat.Trimming = StringTrimming.Word;
						e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
						stringForPage = FldStr.Substring(0, numChars);
						e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
					}
					else if (Operators.CompareString(TableName, "ASAL", false) == 0)
					{
						if (Operators.CompareString(VatInv, "", false) == 0)
						{
							FldStr = "فاتورة ضريبية مبسطة\r\nSimplified Tax Invoice";
						}
						else
						{
							FldStr = "فاتورة ضريبية\r\nTax Invoice";
						}
						PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
						RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
						strFormat.Trimming = StringTrimming.Word;
						e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
						stringForPage = FldStr.Substring(0, numChars);
						e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 55, false))
			{
				PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
				RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
				FldStr = NatAdrLine;
				strFormat.Trimming = StringTrimming.Word;
				e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
				stringForPage = FldStr.Substring(0, numChars);
				e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
			}
			else if (Operators.ConditionalCompareObjectEqual(DR["KINDINV"], 56, false))
			{
				PrintFont = ModuleQR.LoadFont(Conversions.ToString(DR["FONT1"]));
				RectDraw = new RectangleF(leftPosition, PrintY, blockWidth, blockHeight);
				FldStr = NatAdrTable;
				strFormat.Trimming = StringTrimming.Word;
				e.Graphics.MeasureFitted(FldStr, PrintFont, sizeMeasure, strFormat, out numChars, out numLines);
				stringForPage = FldStr.Substring(0, numChars);
				e.Graphics.DrawString(stringForPage, PrintFont, Brushes.Black, RectDraw, strFormat);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Interaction.MsgBox(Information.Err().Number.ToString() + " - " + ex.Message, MsgBoxStyle.OkOnly, null);
			ProjectData.ClearProjectError();
		}
	}
}
