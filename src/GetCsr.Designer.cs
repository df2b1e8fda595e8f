using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class GetCsr : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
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

        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            Label5 = new Label();
            TextBox1 = new TextBox();
            TextBox2 = new TextBox();
            Panel1 = new Panel();
            Button1 = new Button();
            Button2 = new Button();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Font = new Font("Segoe UI", 16f, FontStyle.Bold);
            Label1.ForeColor = Color.Maroon;
            Label1.Location = new Point(10, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(430, 36);
            Label1.TabIndex = 0;
            Label1.Text = "Contoso Systems";
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            Label2.Font = new Font("Segoe UI", 9.75f);
            Label2.Location = new Point(10, 50);
            Label2.Name = "Label2";
            Label2.Size = new Size(430, 80);
            Label2.TabIndex = 1;
            Label2.TextAlign = ContentAlignment.TopRight;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label4.ForeColor = Color.FromArgb(0, 0, 192);
            Label4.Location = new Point(300, 141);
            Label4.Name = "Label4";
            Label4.Size = new Size(120, 17);
            Label4.TabIndex = 2;
            Label4.Text = "رمز التحقق OTP";
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(100, 140);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(187, 20);
            TextBox1.TabIndex = 3;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label5.ForeColor = Color.FromArgb(0, 0, 192);
            Label5.Location = new Point(300, 171);
            Label5.Name = "Label5";
            Label5.Size = new Size(60, 17);
            Label5.TabIndex = 4;
            Label5.Text = "الفرع";
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(100, 170);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(187, 20);
            TextBox2.TabIndex = 5;
            TextBox2.Text = "Main Branch";
            // 
            // Label3
            // 
            Label3.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label3.ForeColor = Color.DarkGreen;
            Label3.Location = new Point(10, 200);
            Label3.Name = "Label3";
            Label3.Size = new Size(430, 22);
            Label3.TabIndex = 6;
            Label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Button2);
            Panel1.Controls.Add(Button1);
            Panel1.Location = new Point(12, 228);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(428, 38);
            Panel1.TabIndex = 7;
            // 
            // Button1
            // 
            Button1.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button1.Location = new Point(16, 5);
            Button1.Name = "Button1";
            Button1.Size = new Size(150, 30);
            Button1.TabIndex = 0;
            Button1.Text = "ربط الجهاز";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button2.Location = new Point(330, 5);
            Button2.Name = "Button2";
            Button2.Size = new Size(80, 30);
            Button2.TabIndex = 1;
            Button2.Text = "خروج";
            Button2.UseVisualStyleBackColor = true;
            // 
            // GetCsr
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(452, 276);
            Controls.Add(Label1);
            Controls.Add(Label2);
            Controls.Add(Label4);
            Controls.Add(TextBox1);
            Controls.Add(Label5);
            Controls.Add(TextBox2);
            Controls.Add(Label3);
            Controls.Add(Panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GetCsr";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Add PC To Zatca";
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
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

        internal virtual TextBox TextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual TextBox TextBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Button Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button1 = _Button1;
                if (withEventsField_Button1 is not null)
                {
                    withEventsField_Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                withEventsField_Button1 = _Button1;
                if (withEventsField_Button1 is not null)
                {
                    withEventsField_Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField_Button2 = _Button2;
                if (withEventsField_Button2 is not null)
                {
                    withEventsField_Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                withEventsField_Button2 = _Button2;
                if (withEventsField_Button2 is not null)
                {
                    withEventsField_Button2.Click += Button2_Click;
                }
            }
        }
    }
}
