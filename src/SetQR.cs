using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using QRCoder;

namespace Print_QR_Code_Normal
{
    public partial class SetQR : Form
    {
        private void SetQR_Load(object sender, EventArgs e)
        {
            Icon = My.MyProject.Forms.PrintQRInv.Icon;
            MaximumSize = Size;
            MinimumSize = Size;
            TextBox1.Enabled = false;
            ComboBox1.SelectedIndex = 0;
            TextBox2.Text = ModuleQR.PharName;
            TextBox3.Text = ModuleQR.MyVatNo;
        }

        private void SetQR_Disposed(object sender, EventArgs e)
        {
            try
            {
                Rs1.Connection = ModuleQR.Conn;
                Rs1.CommandText = "SELECT QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4, Dmatrix FROM TBLQRSET WHERE QRkind = 1";
                DR1 = Rs1.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.QRsize1 = Conversions.ToByte(DR1["QRsize"]);
                    ModuleQR.QRec1 = Conversions.ToByte(DR1["QRec"]);
                    ModuleQR.QRps1 = Conversions.ToByte(DR1["QRps"]);
                    ModuleQR.QRspc1 = Conversions.ToInteger(DR1["QRspc"]);
                    ModuleQR.QRcheckA1 = Conversions.ToBoolean(DR1["QRcheck1"]);
                    ModuleQR.QRcheckA2 = Conversions.ToBoolean(DR1["QRcheck2"]);
                    ModuleQR.QRcheckA3 = Conversions.ToBoolean(DR1["QRcheck3"]);
                    ModuleQR.QRcheckA4 = Conversions.ToBoolean(DR1["QRcheck4"]);
                    ModuleQR.Dmatrix1 = !(DR1["Dmatrix"] is DBNull) && Conversions.ToBoolean(DR1["Dmatrix"]);
                }
                else
                {
                    ModuleQR.QRsize1 = 1;
                    ModuleQR.QRec1 = 1;
                    ModuleQR.QRps1 = 1;
                    ModuleQR.QRspc1 = 0;
                    ModuleQR.QRcheckA1 = false;
                    ModuleQR.QRcheckA2 = false;
                    ModuleQR.QRcheckA3 = false;
                    ModuleQR.QRcheckA4 = false;
                    ModuleQR.Dmatrix1 = true;
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                ProjectData.ClearProjectError();
            }

            try
            {
                Rs1.Connection = ModuleQR.Conn;
                Rs1.CommandText = "SELECT QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4, Dmatrix FROM TBLQRSET WHERE QRkind = 2";
                DR1 = Rs1.ExecuteReader();
                if (DR1.Read())
                {
                    ModuleQR.QRsize2 = Conversions.ToByte(DR1["QRsize"]);
                    ModuleQR.QRec2 = Conversions.ToByte(DR1["QRec"]);
                    ModuleQR.QRps2 = Conversions.ToByte(DR1["QRps"]);
                    ModuleQR.QRspc2 = Conversions.ToInteger(DR1["QRspc"]);
                    ModuleQR.QRcheckB1 = Conversions.ToBoolean(DR1["QRcheck1"]);
                    ModuleQR.QRcheckB2 = Conversions.ToBoolean(DR1["QRcheck2"]);
                    ModuleQR.QRcheckB3 = Conversions.ToBoolean(DR1["QRcheck3"]);
                    ModuleQR.QRcheckB4 = Conversions.ToBoolean(DR1["QRcheck4"]);
                    ModuleQR.Dmatrix2 = !(DR1["Dmatrix"] is DBNull) && Conversions.ToBoolean(DR1["Dmatrix"]);
                }
                else
                {
                    ModuleQR.QRsize2 = 1;
                    ModuleQR.QRec2 = 1;
                    ModuleQR.QRps2 = 1;
                    ModuleQR.QRspc2 = 0;
                    ModuleQR.QRcheckB1 = false;
                    ModuleQR.QRcheckB2 = false;
                    ModuleQR.QRcheckB3 = false;
                    ModuleQR.QRcheckB4 = false;
                    ModuleQR.Dmatrix2 = true;
                }
                DR1.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                if (DR1 != null && !DR1.IsClosed)
                {
                    DR1.Close();
                }
                ProjectData.ClearProjectError();
            }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ChkDotMatrix.Checked = ModuleQR.Dmatrix1;
                    switch (ModuleQR.QRsize1)
                    {
                        case 1:
                            RadioButton1.Checked = true;
                            break;
                        case 2:
                            RadioButton2.Checked = true;
                            break;
                    }
                    switch (ModuleQR.QRec1)
                    {
                        case 1:
                            RadioButton3.Checked = true;
                            break;
                        case 2:
                            RadioButton4.Checked = true;
                            break;
                        case 3:
                            RadioButton5.Checked = true;
                            break;
                        case 4:
                            RadioButton6.Checked = true;
                            break;
                    }
                    switch (ModuleQR.QRps1)
                    {
                        case 1:
                            TextBox1.Text = "";
                            RadioButton7.Checked = true;
                            break;
                        case 2:
                            TextBox1.Text = ModuleQR.QRspc1.ToString();
                            RadioButton8.Checked = true;
                            break;
                    }
                    CheckBox1.Checked = ModuleQR.QRcheckA1;
                    CheckBox2.Checked = ModuleQR.QRcheckA2;
                    CheckBox3.Checked = ModuleQR.QRcheckA3;
                    CheckBox4.Checked = ModuleQR.QRcheckA4;
                    break;
                case 1:
                    ChkDotMatrix.Checked = ModuleQR.Dmatrix2;
                    switch (ModuleQR.QRsize2)
                    {
                        case 1:
                            RadioButton1.Checked = true;
                            break;
                        case 2:
                            RadioButton2.Checked = true;
                            break;
                    }
                    switch (ModuleQR.QRec2)
                    {
                        case 1:
                            RadioButton3.Checked = true;
                            break;
                        case 2:
                            RadioButton4.Checked = true;
                            break;
                        case 3:
                            RadioButton5.Checked = true;
                            break;
                        case 4:
                            RadioButton6.Checked = true;
                            break;
                    }
                    switch (ModuleQR.QRps2)
                    {
                        case 1:
                            RadioButton7.Checked = true;
                            TextBox1.Text = "";
                            break;
                        case 2:
                            TextBox1.Text = ModuleQR.QRspc2.ToString();
                            RadioButton8.Checked = true;
                            break;
                    }
                    CheckBox1.Checked = ModuleQR.QRcheckB1;
                    CheckBox2.Checked = ModuleQR.QRcheckB2;
                    CheckBox3.Checked = ModuleQR.QRcheckB3;
                    CheckBox4.Checked = ModuleQR.QRcheckB4;
                    break;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                string sql;
                switch (ComboBox1.SelectedIndex)
                {
                    case 0:
                        Rs1.Connection = ModuleQR.Conn;
                        Rs1.Transaction = ModuleQR.Conn.BeginTransaction();
                        Rs1.CommandText = "DELETE FROM TBLQRSET WHERE QRkind = 1";
                        Rs1.ExecuteNonQuery();
                        sql = "INSERT INTO TBLQRSET(QRkind,QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4, Dmatrix, DTSAVE) ";
                        sql += "VALUES (1,@QRsize,@QRec,@QRps,@QRspc,@QRcheck1,@QRcheck2,@QRcheck3,@QRcheck4,@Dmatrix,@DTSAVE)";
                        Rs1.CommandText = sql;
                        Rs1.Parameters.Clear();
                        Rs1.Parameters.AddWithValue("@QRsize", ModuleQR.QRsize1);
                        Rs1.Parameters.AddWithValue("@QRec", ModuleQR.QRec1);
                        Rs1.Parameters.AddWithValue("@QRps", ModuleQR.QRps1);
                        Rs1.Parameters.AddWithValue("@QRspc", ModuleQR.QRspc1);
                        Rs1.Parameters.AddWithValue("@QRcheck1", Conversion.Val(ModuleQR.QRcheckA1));
                        Rs1.Parameters.AddWithValue("@QRcheck2", Conversion.Val(ModuleQR.QRcheckA2));
                        Rs1.Parameters.AddWithValue("@QRcheck3", Conversion.Val(ModuleQR.QRcheckA3));
                        Rs1.Parameters.AddWithValue("@QRcheck4", Conversion.Val(ModuleQR.QRcheckA4));
                        Rs1.Parameters.AddWithValue("@Dmatrix", Conversion.Val(ModuleQR.Dmatrix1));
                        Rs1.Parameters.AddWithValue("@DTSAVE", DateTime.Now.ToOADate());
                        Rs1.ExecuteNonQuery();
                        Rs1.Transaction.Commit();
                        Rs1.Parameters.Clear();
                        MessageBox.Show("Successful Operation");
                        break;
                    case 1:
                        Rs1.Connection = ModuleQR.Conn;
                        Rs1.Transaction = ModuleQR.Conn.BeginTransaction();
                        Rs1.CommandText = "DELETE FROM TBLQRSET WHERE QRkind = 2";
                        Rs1.ExecuteNonQuery();
                        sql = "INSERT INTO TBLQRSET(QRkind,QRsize, QRec, QRps, QRspc, QRcheck1, QRcheck2, QRcheck3, QRcheck4, Dmatrix, DTSAVE) ";
                        sql += "VALUES (2,@QRsize,@QRec,@QRps,@QRspc,@QRcheck1,@QRcheck2,@QRcheck3,@QRcheck4,@Dmatrix,@DTSAVE)";
                        Rs1.CommandText = sql;
                        Rs1.Parameters.Clear();
                        Rs1.Parameters.AddWithValue("@QRsize", ModuleQR.QRsize2);
                        Rs1.Parameters.AddWithValue("@QRec", ModuleQR.QRec2);
                        Rs1.Parameters.AddWithValue("@QRps", ModuleQR.QRps2);
                        Rs1.Parameters.AddWithValue("@QRspc", ModuleQR.QRspc2);
                        Rs1.Parameters.AddWithValue("@QRcheck1", Conversion.Val(ModuleQR.QRcheckB1));
                        Rs1.Parameters.AddWithValue("@QRcheck2", Conversion.Val(ModuleQR.QRcheckB2));
                        Rs1.Parameters.AddWithValue("@QRcheck3", Conversion.Val(ModuleQR.QRcheckB3));
                        Rs1.Parameters.AddWithValue("@QRcheck4", Conversion.Val(ModuleQR.QRcheckB4));
                        Rs1.Parameters.AddWithValue("@Dmatrix", Conversion.Val(ModuleQR.Dmatrix2));
                        Rs1.Parameters.AddWithValue("@DTSAVE", DateTime.Now.ToOADate());
                        Rs1.ExecuteNonQuery();
                        Rs1.Transaction.Commit();
                        Rs1.Parameters.Clear();
                        MessageBox.Show("Successful Operation");
                        break;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                if (Rs1.Transaction != null) Rs1.Transaction.Rollback();   // not committed: the old settings row stays
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (TextBox2.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a value!");
                    TextBox2.Focus();
                    return;
                }
                if (TextBox3.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a value!");
                    TextBox3.Focus();
                    return;
                }
                if (TextBox4.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a value!");
                    TextBox4.Focus();
                    return;
                }
                if (TextBox5.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a value!");
                    TextBox5.Focus();
                    return;
                }

                Sr1 = TextBox2.Text.Trim();
                Sr2 = TextBox3.Text.Trim();
                Sr3 = DateTime.Now.ToString(ModuleQR.FormatDT);
                Sr4 = TextBox4.Text.Trim();
                Sr5 = TextBox5.Text.Trim();
                SrA6 = SrA7 = SrA8 = SrA9 = SrB6 = SrB7 = SrB8 = SrB9 = "";
                if (ModuleQR.QRcheckA1)
                {
                    SrA6 = "1000095";
                }
                if (ModuleQR.QRcheckA2)
                {
                    SrA7 = "حي النموذج - شارع التجربة";
                }
                if (ModuleQR.QRcheckA3)
                {
                    SrA8 = "عميل نقدي";
                }
                if (ModuleQR.QRcheckA4)
                {
                    SrA9 = "123456789012345";
                }
                if (ModuleQR.QRcheckB1)
                {
                    SrB6 = "1000095";
                }
                if (ModuleQR.QRcheckB2)
                {
                    SrB7 = "حي النموذج - شارع التجربة";
                }
                if (ModuleQR.QRcheckB3)
                {
                    SrB8 = "عميل نقدي";
                }
                if (ModuleQR.QRcheckB4)
                {
                    SrB9 = "123456789012345";
                }

                var generator = new QRCodeGenerator();
                string tlvOne = ModuleQR.SetTLVstr(Sr1, Sr2, Sr3, Sr4, Sr5, SrA6, SrA7, SrA8, SrA9);
                string tlvTwo = ModuleQR.SetTLVstr(Sr1, Sr2, Sr3, Sr4, Sr5, SrB6, SrB7, SrB8, SrB9);

                if (!ModuleQR.Dmatrix1)
                {
                    switch (ModuleQR.QRec1)
                    {
                        case 1:
                            Image1 = new QRCode(generator.CreateQrCode(tlvOne, QRCodeGenerator.ECCLevel.H)).GetGraphic(ModuleQR.QRsize1);
                            break;
                        case 2:
                            Image1 = new QRCode(generator.CreateQrCode(tlvOne, QRCodeGenerator.ECCLevel.Q)).GetGraphic(ModuleQR.QRsize1);
                            break;
                        case 3:
                            Image1 = new QRCode(generator.CreateQrCode(tlvOne, QRCodeGenerator.ECCLevel.M)).GetGraphic(ModuleQR.QRsize1);
                            break;
                        case 4:
                            Image1 = new QRCode(generator.CreateQrCode(tlvOne, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize1);
                            break;
                    }
                }
                else
                {
                    Image1 = new QRCode(generator.CreateQrCode(tlvOne, QRCodeGenerator.ECCLevel.L)).GetGraphic(1);
                }

                if (!ModuleQR.Dmatrix2)
                {
                    switch (ModuleQR.QRec2)
                    {
                        case 1:
                            Image2 = new QRCode(generator.CreateQrCode(tlvTwo, QRCodeGenerator.ECCLevel.H)).GetGraphic(ModuleQR.QRsize2);
                            break;
                        case 2:
                            Image2 = new QRCode(generator.CreateQrCode(tlvTwo, QRCodeGenerator.ECCLevel.Q)).GetGraphic(ModuleQR.QRsize2);
                            break;
                        case 3:
                            Image2 = new QRCode(generator.CreateQrCode(tlvTwo, QRCodeGenerator.ECCLevel.M)).GetGraphic(ModuleQR.QRsize2);
                            break;
                        case 4:
                            Image2 = new QRCode(generator.CreateQrCode(tlvTwo, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize2);
                            break;
                    }
                }
                else
                {
                    Image2 = new QRCode(generator.CreateQrCode(tlvTwo, QRCodeGenerator.ECCLevel.L)).GetGraphic(1);
                }

                PrintDoc.PrinterSettings.PrinterName = ModuleQR.PRNUSER;
                PrintDoc.Print();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float x, y;
            float side = 0f;

            try
            {
                x = 10f;
                y = 50f;
                if (!ModuleQR.Dmatrix1)
                {
                    if (ModuleQR.QRspc1 != 0)
                    {
                        side = (float)(ModuleQR.QRspc1 / 0.254);
                    }
                    else
                    {
                        side = Image1.Width;
                    }
                }
                else
                {
                    side = Image1.Width * 3;
                }
                e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
                e.Graphics.DrawImage(Image1, x, y, side, side);
                ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(x), (int)Math.Round(y), (int)Math.Round(side + 5f), (int)Math.Round(side + 5f), 15);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }

            try
            {
                x = 500f;
                y = 50f;
                if (!ModuleQR.Dmatrix2)
                {
                    if (ModuleQR.QRspc2 != 0)
                    {
                        side = (float)(ModuleQR.QRspc2 / 0.254);
                    }
                    else
                    {
                        side = Image2.Width;
                    }
                }
                else
                {
                    side = Image2.Width * 3;
                }
                e.PageSettings.PrinterResolution = PrintDoc.PrinterSettings.PrinterResolutions[0];
                e.Graphics.DrawImage(Image2, x, y, side, side);
                ModuleQR.DrawRoundedRectangle(e.Graphics, (int)Math.Round(x), (int)Math.Round(y), (int)Math.Round(side + 5f), (int)Math.Round(side + 5f), 15);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void PrintDoc2_PrintPage(object sender, PrintPageEventArgs e)
        {
            float side;

            try
            {
                var generator = new QRCodeGenerator();
                string tlv = ModuleQR.SetTLVstr(Sr1, Sr2, Sr3, Sr4, Sr5, SrA6, SrA7, SrA8, SrA9);

                Image1 = new QRCode(generator.CreateQrCode(tlv, QRCodeGenerator.ECCLevel.H)).GetGraphic(ModuleQR.QRsize2);
                e.Graphics.DrawImage(Image1, 10f, 50f);

                Image1 = new QRCode(generator.CreateQrCode(tlv, QRCodeGenerator.ECCLevel.Q)).GetGraphic(ModuleQR.QRsize2);
                e.Graphics.DrawImage(Image1, 100f, 50f);

                Image1 = new QRCode(generator.CreateQrCode(tlv, QRCodeGenerator.ECCLevel.M)).GetGraphic(ModuleQR.QRsize2);
                e.Graphics.DrawImage(Image1, 200f, 50f);

                Image1 = new QRCode(generator.CreateQrCode(tlv, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize2);
                e.Graphics.DrawImage(Image1, 300f, 50f);

                Image1 = new QRCode(generator.CreateQrCode(tlv, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize2);
                side = Image1.Width * 2;
                e.Graphics.DrawImage(Image1, 400f, 50f, side, side);

                Image1 = new QRCode(generator.CreateQrCode(tlv, QRCodeGenerator.ECCLevel.L)).GetGraphic(ModuleQR.QRsize2);
                side = Image1.Width * 3;
                e.Graphics.DrawImage(Image1, 500f, 50f, side, side);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(Information.Err().Number.ToString() + " - " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRsize1 = 1;
                    break;
                case 1:
                    ModuleQR.QRsize2 = 1;
                    break;
            }
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRsize1 = 2;
                    break;
                case 1:
                    ModuleQR.QRsize2 = 2;
                    break;
            }
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRec1 = 1;
                    break;
                case 1:
                    ModuleQR.QRec2 = 1;
                    break;
            }
        }

        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRec1 = 2;
                    break;
                case 1:
                    ModuleQR.QRec2 = 2;
                    break;
            }
        }

        private void RadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRec1 = 3;
                    break;
                case 1:
                    ModuleQR.QRec2 = 3;
                    break;
            }
        }

        private void ChkDotMatrix_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.Dmatrix1 = ChkDotMatrix.Checked;
                    break;
                case 1:
                    ModuleQR.Dmatrix2 = ChkDotMatrix.Checked;
                    break;
            }
            RadioButton1.Enabled = !ChkDotMatrix.Checked;
            RadioButton2.Enabled = !ChkDotMatrix.Checked;
            RadioButton3.Enabled = !ChkDotMatrix.Checked;
            RadioButton4.Enabled = !ChkDotMatrix.Checked;
            RadioButton5.Enabled = !ChkDotMatrix.Checked;
            RadioButton6.Enabled = !ChkDotMatrix.Checked;
            RadioButton7.Enabled = !ChkDotMatrix.Checked;
            RadioButton8.Enabled = !ChkDotMatrix.Checked;
        }

        private void RadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRec1 = 4;
                    break;
                case 1:
                    ModuleQR.QRec2 = 4;
                    break;
            }
        }

        private void RadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRps1 = 1;
                    ModuleQR.QRspc1 = 0;
                    break;
                case 1:
                    ModuleQR.QRps2 = 1;
                    ModuleQR.QRspc2 = 0;
                    break;
            }
        }

        private void RadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            TextBox1.Enabled = RadioButton8.Checked;
            if (ChkDotMatrix.Checked)
            {
                TextBox1.Enabled = false;
            }
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRps1 = 2;
                    ModuleQR.QRspc1 = checked((int)Math.Round(Conversion.Val(TextBox1.Text)));
                    break;
                case 1:
                    ModuleQR.QRps2 = 2;
                    ModuleQR.QRspc2 = checked((int)Math.Round(Conversion.Val(TextBox1.Text)));
                    break;
            }
        }

        private void TextBox1_LostFocus(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRspc1 = checked((int)Math.Round(Conversion.Val(TextBox1.Text)));
                    break;
                case 1:
                    ModuleQR.QRspc2 = checked((int)Math.Round(Conversion.Val(TextBox1.Text)));
                    break;
            }
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRcheckA1 = CheckBox1.Checked;
                    break;
                case 1:
                    ModuleQR.QRcheckB1 = CheckBox1.Checked;
                    break;
            }
        }

        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRcheckA2 = CheckBox2.Checked;
                    break;
                case 1:
                    ModuleQR.QRcheckB2 = CheckBox2.Checked;
                    break;
            }
        }

        private void CheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRcheckA3 = CheckBox3.Checked;
                    break;
                case 1:
                    ModuleQR.QRcheckB3 = CheckBox3.Checked;
                    break;
            }
        }

        private void CheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    ModuleQR.QRcheckA4 = CheckBox4.Checked;
                    break;
                case 1:
                    ModuleQR.QRcheckB4 = CheckBox4.Checked;
                    break;
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TextBox3.Focus();
            }
        }

        private void TextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TextBox4.Focus();
            }
        }

        private void TextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TextBox5.Focus();
            }
        }
    }
}
