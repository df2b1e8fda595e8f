using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace Print_QR_Code_Normal
{
    [DesignerGenerated()]
    public partial class SetQR : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private ComboBox _ComboBox1;
        private Label _Label1;
        private Label _Label2;
        private GroupBox _GroupBox1;
        private RadioButton _RadioButton2;
        private RadioButton _RadioButton1;
        private GroupBox _GroupBox2;
        private RadioButton _RadioButton5;
        private RadioButton _RadioButton6;
        private RadioButton _RadioButton3;
        private RadioButton _RadioButton4;
        private Label _Label3;
        private GroupBox _GroupBox3;
        private TextBox _TextBox1;
        private RadioButton _RadioButton7;
        private RadioButton _RadioButton8;
        private Label _Label4;
        private GroupBox _GroupBox4;
        private Button _Button2;
        private Button _Button1;
        private Label _Label5;
        private GroupBox _GroupBox5;
        private Label _Label10;
        private Label _Label9;
        private Label _Label8;
        private Label _Label7;
        private Label _Label6;
        private GroupBox _GroupBox6;
        private CheckBox _CheckBox1;
        private CheckBox _CheckBox4;
        private CheckBox _CheckBox3;
        private CheckBox _CheckBox2;
        private GroupBox _GroupBox7;
        private TextBox _TextBox4;
        private Label _Label13;
        private TextBox _TextBox5;
        private Label _Label14;
        private TextBox _TextBox3;
        private Label _Label12;
        private TextBox _TextBox2;
        private Label _Label11;
        private Button _Button3;
        private GroupBox _GroupBox8;
        private Label _Label15;
        private CheckBox _ChkDotMatrix;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComboBox1 = new ComboBox();
            Label1 = new Label();
            Label2 = new Label();
            GroupBox1 = new GroupBox();
            RadioButton2 = new RadioButton();
            RadioButton1 = new RadioButton();
            GroupBox2 = new GroupBox();
            RadioButton5 = new RadioButton();
            RadioButton6 = new RadioButton();
            RadioButton3 = new RadioButton();
            RadioButton4 = new RadioButton();
            Label3 = new Label();
            GroupBox3 = new GroupBox();
            TextBox1 = new TextBox();
            RadioButton7 = new RadioButton();
            RadioButton8 = new RadioButton();
            Label4 = new Label();
            GroupBox4 = new GroupBox();
            Button2 = new Button();
            Button1 = new Button();
            Label5 = new Label();
            GroupBox5 = new GroupBox();
            Label10 = new Label();
            Label9 = new Label();
            Label8 = new Label();
            Label7 = new Label();
            Label6 = new Label();
            GroupBox6 = new GroupBox();
            CheckBox4 = new CheckBox();
            CheckBox3 = new CheckBox();
            CheckBox2 = new CheckBox();
            CheckBox1 = new CheckBox();
            GroupBox7 = new GroupBox();
            Button3 = new Button();
            TextBox4 = new TextBox();
            Label13 = new Label();
            TextBox5 = new TextBox();
            Label14 = new Label();
            TextBox3 = new TextBox();
            Label12 = new Label();
            TextBox2 = new TextBox();
            Label11 = new Label();
            GroupBox8 = new GroupBox();
            ChkDotMatrix = new CheckBox();
            Label15 = new Label();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox4.SuspendLayout();
            GroupBox5.SuspendLayout();
            GroupBox6.SuspendLayout();
            GroupBox7.SuspendLayout();
            GroupBox8.SuspendLayout();
            SuspendLayout();
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "QR Code (1)", "QR Code (2)" });
            ComboBox1.Location = new System.Drawing.Point(180, 12);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(241, 33);
            ComboBox1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.Font = new System.Drawing.Font("Tahoma", 18f);
            Label1.ForeColor = System.Drawing.Color.Maroon;
            Label1.Location = new System.Drawing.Point(11, 12);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(163, 39);
            Label1.TabIndex = 7;
            Label1.Text = "No. QR Code";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            Label2.Font = new System.Drawing.Font("Tahoma", 16f);
            Label2.ForeColor = System.Drawing.Color.Maroon;
            Label2.Location = new System.Drawing.Point(6, 16);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(172, 30);
            Label2.TabIndex = 8;
            Label2.Text = "Size QR Code :";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(RadioButton2);
            GroupBox1.Controls.Add(RadioButton1);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Location = new System.Drawing.Point(16, 93);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(405, 50);
            GroupBox1.TabIndex = 9;
            GroupBox1.TabStop = false;
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new System.Drawing.Point(297, 19);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new System.Drawing.Size(104, 29);
            RadioButton2.TabIndex = 10;
            RadioButton2.TabStop = true;
            RadioButton2.Text = "Size (2)";
            RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            RadioButton1.AutoSize = true;
            RadioButton1.Location = new System.Drawing.Point(184, 19);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new System.Drawing.Size(104, 29);
            RadioButton1.TabIndex = 9;
            RadioButton1.TabStop = true;
            RadioButton1.Text = "Size (1)";
            RadioButton1.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(RadioButton5);
            GroupBox2.Controls.Add(RadioButton6);
            GroupBox2.Controls.Add(RadioButton3);
            GroupBox2.Controls.Add(RadioButton4);
            GroupBox2.Controls.Add(Label3);
            GroupBox2.Location = new System.Drawing.Point(16, 137);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(405, 190);
            GroupBox2.TabIndex = 10;
            GroupBox2.TabStop = false;
            // 
            // RadioButton5
            // 
            RadioButton5.AutoSize = true;
            RadioButton5.Location = new System.Drawing.Point(228, 113);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new System.Drawing.Size(48, 29);
            RadioButton5.TabIndex = 12;
            RadioButton5.TabStop = true;
            RadioButton5.Text = "M";
            RadioButton5.UseVisualStyleBackColor = true;
            // 
            // RadioButton6
            // 
            RadioButton6.AutoSize = true;
            RadioButton6.Location = new System.Drawing.Point(228, 155);
            RadioButton6.Name = "RadioButton6";
            RadioButton6.Size = new System.Drawing.Size(42, 29);
            RadioButton6.TabIndex = 11;
            RadioButton6.TabStop = true;
            RadioButton6.Text = "L";
            RadioButton6.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new System.Drawing.Point(228, 29);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.Size = new System.Drawing.Size(45, 29);
            RadioButton3.TabIndex = 10;
            RadioButton3.TabStop = true;
            RadioButton3.Text = "H";
            RadioButton3.UseVisualStyleBackColor = true;
            // 
            // RadioButton4
            // 
            RadioButton4.AutoSize = true;
            RadioButton4.Location = new System.Drawing.Point(228, 71);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new System.Drawing.Size(46, 29);
            RadioButton4.TabIndex = 9;
            RadioButton4.TabStop = true;
            RadioButton4.Text = "Q";
            RadioButton4.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.Font = new System.Drawing.Font("Tahoma", 18f);
            Label3.ForeColor = System.Drawing.Color.Maroon;
            Label3.Location = new System.Drawing.Point(6, 22);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(219, 39);
            Label3.TabIndex = 8;
            Label3.Text = "Error Correction :";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(TextBox1);
            GroupBox3.Controls.Add(RadioButton7);
            GroupBox3.Controls.Add(RadioButton8);
            GroupBox3.Controls.Add(Label4);
            GroupBox3.Location = new System.Drawing.Point(16, 322);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new System.Drawing.Size(405, 109);
            GroupBox3.TabIndex = 11;
            GroupBox3.TabStop = false;
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(248, 62);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(79, 31);
            TextBox1.TabIndex = 12;
            TextBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // RadioButton7
            // 
            RadioButton7.AutoSize = true;
            RadioButton7.Location = new System.Drawing.Point(142, 29);
            RadioButton7.Name = "RadioButton7";
            RadioButton7.Size = new System.Drawing.Size(104, 29);
            RadioButton7.TabIndex = 10;
            RadioButton7.TabStop = true;
            RadioButton7.Text = "Original";
            RadioButton7.UseVisualStyleBackColor = true;
            // 
            // RadioButton8
            // 
            RadioButton8.AutoSize = true;
            RadioButton8.Location = new System.Drawing.Point(142, 63);
            RadioButton8.Name = "RadioButton8";
            RadioButton8.Size = new System.Drawing.Size(101, 29);
            RadioButton8.TabIndex = 9;
            RadioButton8.TabStop = true;
            RadioButton8.Text = "Special";
            RadioButton8.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            Label4.Font = new System.Drawing.Font("Tahoma", 18f);
            Label4.ForeColor = System.Drawing.Color.Maroon;
            Label4.Location = new System.Drawing.Point(6, 22);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(130, 39);
            Label4.TabIndex = 8;
            Label4.Text = "Print Size :";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(Button2);
            GroupBox4.Controls.Add(Button1);
            GroupBox4.Location = new System.Drawing.Point(16, 426);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new System.Drawing.Size(405, 71);
            GroupBox4.TabIndex = 12;
            GroupBox4.TabStop = false;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(259, 23);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(140, 35);
            Button2.TabIndex = 52;
            Button2.Text = "Exit";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(11, 23);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(140, 35);
            Button1.TabIndex = 51;
            Button1.Text = "Save";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            Label5.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label5.ForeColor = System.Drawing.Color.Maroon;
            Label5.Location = new System.Drawing.Point(5, 22);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(393, 56);
            Label5.TabIndex = 13;
            Label5.Text = "Fields approved by the Zakat, Tax and Customs Authority";
            Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox5
            // 
            GroupBox5.Controls.Add(Label10);
            GroupBox5.Controls.Add(Label9);
            GroupBox5.Controls.Add(Label8);
            GroupBox5.Controls.Add(Label7);
            GroupBox5.Controls.Add(Label6);
            GroupBox5.Controls.Add(Label5);
            GroupBox5.Location = new System.Drawing.Point(429, 5);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new System.Drawing.Size(405, 322);
            GroupBox5.TabIndex = 14;
            GroupBox5.TabStop = false;
            // 
            // Label10
            // 
            Label10.BackColor = System.Drawing.Color.Bisque;
            Label10.BorderStyle = BorderStyle.FixedSingle;
            Label10.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label10.ForeColor = System.Drawing.Color.Black;
            Label10.Location = new System.Drawing.Point(10, 271);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(389, 35);
            Label10.TabIndex = 18;
            Label10.Text = "VAT total";
            Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label9
            // 
            Label9.BackColor = System.Drawing.Color.Bisque;
            Label9.BorderStyle = BorderStyle.FixedSingle;
            Label9.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label9.ForeColor = System.Drawing.Color.Black;
            Label9.Location = new System.Drawing.Point(10, 228);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(389, 35);
            Label9.TabIndex = 17;
            Label9.Text = "Invoice total (with VAT)";
            Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label8
            // 
            Label8.BackColor = System.Drawing.Color.Bisque;
            Label8.BorderStyle = BorderStyle.FixedSingle;
            Label8.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label8.ForeColor = System.Drawing.Color.Black;
            Label8.Location = new System.Drawing.Point(10, 185);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(389, 35);
            Label8.TabIndex = 16;
            Label8.Text = "Time stamp of the invoice (date and time)";
            Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label7
            // 
            Label7.BackColor = System.Drawing.Color.Bisque;
            Label7.BorderStyle = BorderStyle.FixedSingle;
            Label7.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label7.ForeColor = System.Drawing.Color.Black;
            Label7.Location = new System.Drawing.Point(10, 142);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(389, 35);
            Label7.TabIndex = 15;
            Label7.Text = "VAT Registration number of the seller";
            Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label6
            // 
            Label6.BackColor = System.Drawing.Color.Bisque;
            Label6.BorderStyle = BorderStyle.FixedSingle;
            Label6.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label6.ForeColor = System.Drawing.Color.Black;
            Label6.Location = new System.Drawing.Point(10, 99);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(389, 35);
            Label6.TabIndex = 14;
            Label6.Text = "Seller's name";
            Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox6
            // 
            GroupBox6.Controls.Add(CheckBox4);
            GroupBox6.Controls.Add(CheckBox3);
            GroupBox6.Controls.Add(CheckBox2);
            GroupBox6.Controls.Add(CheckBox1);
            GroupBox6.Location = new System.Drawing.Point(427, 322);
            GroupBox6.Name = "GroupBox6";
            GroupBox6.Size = new System.Drawing.Size(405, 175);
            GroupBox6.TabIndex = 15;
            GroupBox6.TabStop = false;
            // 
            // CheckBox4
            // 
            CheckBox4.AutoSize = true;
            CheckBox4.Location = new System.Drawing.Point(20, 132);
            CheckBox4.Name = "CheckBox4";
            CheckBox4.Size = new System.Drawing.Size(161, 29);
            CheckBox4.TabIndex = 19;
            CheckBox4.Text = "Vat Customer";
            CheckBox4.UseVisualStyleBackColor = true;
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Location = new System.Drawing.Point(20, 95);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new System.Drawing.Size(185, 29);
            CheckBox3.TabIndex = 18;
            CheckBox3.Text = "Name Customer";
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new System.Drawing.Point(20, 58);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new System.Drawing.Size(184, 29);
            CheckBox2.TabIndex = 17;
            CheckBox2.Text = "Seller's address";
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(20, 21);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(180, 29);
            CheckBox1.TabIndex = 16;
            CheckBox1.Text = "Invoice Number";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // GroupBox7
            // 
            GroupBox7.Controls.Add(Button3);
            GroupBox7.Controls.Add(TextBox4);
            GroupBox7.Controls.Add(Label13);
            GroupBox7.Controls.Add(TextBox5);
            GroupBox7.Controls.Add(Label14);
            GroupBox7.Controls.Add(TextBox3);
            GroupBox7.Controls.Add(Label12);
            GroupBox7.Controls.Add(TextBox2);
            GroupBox7.Controls.Add(Label11);
            GroupBox7.Location = new System.Drawing.Point(16, 492);
            GroupBox7.Name = "GroupBox7";
            GroupBox7.Size = new System.Drawing.Size(818, 165);
            GroupBox7.TabIndex = 16;
            GroupBox7.TabStop = false;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(284, 119);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(251, 35);
            Button3.TabIndex = 52;
            Button3.Text = "Test Print QR Code";
            Button3.UseVisualStyleBackColor = true;
            // 
            // TextBox4
            // 
            TextBox4.Location = new System.Drawing.Point(585, 27);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new System.Drawing.Size(219, 31);
            TextBox4.TabIndex = 22;
            TextBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // Label13
            // 
            Label13.BackColor = System.Drawing.Color.Bisque;
            Label13.BorderStyle = BorderStyle.FixedSingle;
            Label13.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label13.ForeColor = System.Drawing.Color.Black;
            Label13.Location = new System.Drawing.Point(432, 70);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(148, 31);
            Label13.TabIndex = 21;
            Label13.Text = "Invoice VAT";
            Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox5
            // 
            TextBox5.Location = new System.Drawing.Point(585, 70);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new System.Drawing.Size(219, 31);
            TextBox5.TabIndex = 20;
            TextBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // Label14
            // 
            Label14.BackColor = System.Drawing.Color.Bisque;
            Label14.BorderStyle = BorderStyle.FixedSingle;
            Label14.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label14.ForeColor = System.Drawing.Color.Black;
            Label14.Location = new System.Drawing.Point(431, 27);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(148, 31);
            Label14.TabIndex = 19;
            Label14.Text = "Invoice Total";
            Label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox3
            // 
            TextBox3.Location = new System.Drawing.Point(165, 70);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new System.Drawing.Size(219, 31);
            TextBox3.TabIndex = 18;
            TextBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // Label12
            // 
            Label12.BackColor = System.Drawing.Color.Bisque;
            Label12.BorderStyle = BorderStyle.FixedSingle;
            Label12.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label12.ForeColor = System.Drawing.Color.Black;
            Label12.Location = new System.Drawing.Point(11, 70);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(148, 31);
            Label12.TabIndex = 17;
            Label12.Text = "Seller's VAT";
            Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(164, 27);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(219, 31);
            TextBox2.TabIndex = 16;
            TextBox2.TextAlign = HorizontalAlignment.Center;
            // 
            // Label11
            // 
            Label11.BackColor = System.Drawing.Color.Bisque;
            Label11.BorderStyle = BorderStyle.FixedSingle;
            Label11.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            Label11.ForeColor = System.Drawing.Color.Black;
            Label11.Location = new System.Drawing.Point(10, 27);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(148, 31);
            Label11.TabIndex = 15;
            Label11.Text = "Seller's name";
            Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox8
            // 
            GroupBox8.Controls.Add(ChkDotMatrix);
            GroupBox8.Controls.Add(Label15);
            GroupBox8.Location = new System.Drawing.Point(16, 50);
            GroupBox8.Name = "GroupBox8";
            GroupBox8.Size = new System.Drawing.Size(405, 50);
            GroupBox8.TabIndex = 17;
            GroupBox8.TabStop = false;
            // 
            // ChkDotMatrix
            // 
            ChkDotMatrix.AutoSize = true;
            ChkDotMatrix.Location = new System.Drawing.Point(182, 19);
            ChkDotMatrix.Name = "ChkDotMatrix";
            ChkDotMatrix.Size = new System.Drawing.Size(69, 29);
            ChkDotMatrix.TabIndex = 17;
            ChkDotMatrix.Text = "Yes";
            ChkDotMatrix.UseVisualStyleBackColor = true;
            // 
            // Label15
            // 
            Label15.Font = new System.Drawing.Font("Tahoma", 16f);
            Label15.ForeColor = System.Drawing.Color.Maroon;
            Label15.Location = new System.Drawing.Point(6, 16);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(184, 30);
            Label15.TabIndex = 8;
            Label15.Text = "For Dot Matrix :";
            Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetQR
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(842, 663);
            Controls.Add(GroupBox8);
            Controls.Add(GroupBox1);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox4);
            Controls.Add(GroupBox5);
            Controls.Add(GroupBox6);
            Controls.Add(GroupBox7);
            Controls.Add(Label1);
            Controls.Add(ComboBox1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(178));
            Margin = new Padding(7, 8, 7, 8);
            MaximizeBox = false;
            Name = "SetQR";
            Text = "QR Code Setup";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox4.ResumeLayout(false);
            GroupBox5.ResumeLayout(false);
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            GroupBox7.ResumeLayout(false);
            GroupBox7.PerformLayout();
            GroupBox8.ResumeLayout(false);
            GroupBox8.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(ComboBox1_SelectedIndexChanged);
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged -= eventHandler;
                }

                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton2_CheckedChanged);
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged -= eventHandler;
                }

                _RadioButton2 = value;
                if (_RadioButton2 != null)
                {
                    _RadioButton2.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton1
        {
            get
            {
                return _RadioButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton1_CheckedChanged);
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged -= eventHandler;
                }

                _RadioButton1 = value;
                if (_RadioButton1 != null)
                {
                    _RadioButton1.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual RadioButton RadioButton5
        {
            get
            {
                return _RadioButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton5_CheckedChanged);
                if (_RadioButton5 != null)
                {
                    _RadioButton5.CheckedChanged -= eventHandler;
                }

                _RadioButton5 = value;
                if (_RadioButton5 != null)
                {
                    _RadioButton5.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton6
        {
            get
            {
                return _RadioButton6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton6_CheckedChanged);
                if (_RadioButton6 != null)
                {
                    _RadioButton6.CheckedChanged -= eventHandler;
                }

                _RadioButton6 = value;
                if (_RadioButton6 != null)
                {
                    _RadioButton6.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton3
        {
            get
            {
                return _RadioButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton3_CheckedChanged);
                if (_RadioButton3 != null)
                {
                    _RadioButton3.CheckedChanged -= eventHandler;
                }

                _RadioButton3 = value;
                if (_RadioButton3 != null)
                {
                    _RadioButton3.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton4
        {
            get
            {
                return _RadioButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton4_CheckedChanged);
                if (_RadioButton4 != null)
                {
                    _RadioButton4.CheckedChanged -= eventHandler;
                }

                _RadioButton4 = value;
                if (_RadioButton4 != null)
                {
                    _RadioButton4.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(TextBox1_LostFocus);
                if (_TextBox1 != null)
                {
                    _TextBox1.LostFocus -= eventHandler;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.LostFocus += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton7
        {
            get
            {
                return _RadioButton7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton7_CheckedChanged);
                if (_RadioButton7 != null)
                {
                    _RadioButton7.CheckedChanged -= eventHandler;
                }

                _RadioButton7 = value;
                if (_RadioButton7 != null)
                {
                    _RadioButton7.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton8
        {
            get
            {
                return _RadioButton8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(RadioButton8_CheckedChanged);
                if (_RadioButton8 != null)
                {
                    _RadioButton8.CheckedChanged -= eventHandler;
                }

                _RadioButton8 = value;
                if (_RadioButton8 != null)
                {
                    _RadioButton8.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual GroupBox GroupBox4
        {
            get
            {
                return _GroupBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox4 = value;
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual GroupBox GroupBox5
        {
            get
            {
                return _GroupBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox5 = value;
            }
        }

        internal virtual Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual GroupBox GroupBox6
        {
            get
            {
                return _GroupBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox6 = value;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(CheckBox1_CheckedChanged);
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= eventHandler;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual CheckBox CheckBox4
        {
            get
            {
                return _CheckBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(CheckBox4_CheckedChanged);
                if (_CheckBox4 != null)
                {
                    _CheckBox4.CheckedChanged -= eventHandler;
                }

                _CheckBox4 = value;
                if (_CheckBox4 != null)
                {
                    _CheckBox4.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual CheckBox CheckBox3
        {
            get
            {
                return _CheckBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(CheckBox3_CheckedChanged);
                if (_CheckBox3 != null)
                {
                    _CheckBox3.CheckedChanged -= eventHandler;
                }

                _CheckBox3 = value;
                if (_CheckBox3 != null)
                {
                    _CheckBox3.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual CheckBox CheckBox2
        {
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(CheckBox2_CheckedChanged);
                if (_CheckBox2 != null)
                {
                    _CheckBox2.CheckedChanged -= eventHandler;
                }

                _CheckBox2 = value;
                if (_CheckBox2 != null)
                {
                    _CheckBox2.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual GroupBox GroupBox7
        {
            get
            {
                return _GroupBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox7 = value;
            }
        }

        internal virtual TextBox TextBox4
        {
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new KeyPressEventHandler(TextBox4_KeyPress);
                if (_TextBox4 != null)
                {
                    _TextBox4.KeyPress -= eventHandler;
                }

                _TextBox4 = value;
                if (_TextBox4 != null)
                {
                    _TextBox4.KeyPress += eventHandler;
                }
            }
        }

        internal virtual Label Label13
        {
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual TextBox TextBox5
        {
            get
            {
                return _TextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox5 = value;
            }
        }

        internal virtual Label Label14
        {
            get
            {
                return _Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual TextBox TextBox3
        {
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new KeyPressEventHandler(TextBox3_KeyPress);
                if (_TextBox3 != null)
                {
                    _TextBox3.KeyPress -= eventHandler;
                }

                _TextBox3 = value;
                if (_TextBox3 != null)
                {
                    _TextBox3.KeyPress += eventHandler;
                }
            }
        }

        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new KeyPressEventHandler(TextBox2_KeyPress);
                if (_TextBox2 != null)
                {
                    _TextBox2.KeyPress -= eventHandler;
                }

                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                    _TextBox2.KeyPress += eventHandler;
                }
            }
        }

        internal virtual Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(Button3_Click);
                if (_Button3 != null)
                {
                    _Button3.Click -= eventHandler;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }

        internal virtual GroupBox GroupBox8
        {
            get
            {
                return _GroupBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox8 = value;
            }
        }

        internal virtual Label Label15
        {
            get
            {
                return _Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual CheckBox ChkDotMatrix
        {
            get
            {
                return _ChkDotMatrix;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(ChkDotMatrix_CheckedChanged);
                if (_ChkDotMatrix != null)
                {
                    _ChkDotMatrix.CheckedChanged -= eventHandler;
                }

                _ChkDotMatrix = value;
                if (_ChkDotMatrix != null)
                {
                    _ChkDotMatrix.CheckedChanged += eventHandler;
                }
            }
        }

        private SqlCommand Rs1;
        private SqlDataReader DR1;
        private PrintDocument _PrintDoc;

        private PrintDocument PrintDoc
        {
            get
            {
                return _PrintDoc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new PrintPageEventHandler(PrintDoc_PrintPage);
                if (_PrintDoc != null)
                {
                    _PrintDoc.PrintPage -= eventHandler;
                }

                _PrintDoc = value;
                if (_PrintDoc != null)
                {
                    _PrintDoc.PrintPage += eventHandler;
                }
            }
        }

        private PrintDocument _PrintDoc2;

        private PrintDocument PrintDoc2
        {
            get
            {
                return _PrintDoc2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new PrintPageEventHandler(PrintDoc2_PrintPage);
                if (_PrintDoc2 != null)
                {
                    _PrintDoc2.PrintPage -= eventHandler;
                }

                _PrintDoc2 = value;
                if (_PrintDoc2 != null)
                {
                    _PrintDoc2.PrintPage += eventHandler;
                }
            }
        }

        private Image Image1;
        private Image Image2;
        private string Sr1;
        private string Sr2;
        private string Sr3;
        private string Sr4;
        private string Sr5;
        private string SrA6;
        private string SrA7;
        private string SrA8;
        private string SrA9;
        private string SrB6;
        private string SrB7;
        private string SrB8;
        private string SrB9;

        public SetQR()
        {
            Load += SetQR_Load;
            Disposed += SetQR_Disposed;
            Rs1 = new SqlCommand();
            PrintDoc = new PrintDocument();
            PrintDoc2 = new PrintDocument();
            Sr1 = "";
            Sr2 = "";
            Sr3 = "";
            Sr4 = "";
            Sr5 = "";
            SrA6 = "";
            SrA7 = "";
            SrA8 = "";
            SrA9 = "";
            SrB6 = "";
            SrB7 = "";
            SrB8 = "";
            SrB9 = "";
            InitializeComponent();
        }
    }
}
