using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ZatkaAddPC : System.Windows.Forms.Form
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

        [AccessedThroughProperty("DateTimePicker1")]
        private DateTimePicker _DateTimePicker1;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DateTimePicker1 = new DateTimePicker();
            Label5 = new Label();
            Label4 = new Label();
            Panel1 = new Panel();
            Button2 = new Button();
            Button1 = new Button();
            TextBox1 = new TextBox();
            Label1 = new Label();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // DateTimePicker1
            // 
            DateTimePicker1.Location = new Point(104, 59);
            DateTimePicker1.Name = "DateTimePicker1";
            DateTimePicker1.Size = new Size(187, 20);
            DateTimePicker1.TabIndex = 16;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label5.ForeColor = Color.FromArgb(0, 0, 192);
            Label5.Location = new Point(10, 94);
            Label5.Name = "Label5";
            Label5.Size = new Size(82, 17);
            Label5.TabIndex = 15;
            Label5.Text = "IT Password";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label4.ForeColor = Color.FromArgb(0, 0, 192);
            Label4.Location = new Point(10, 61);
            Label4.Name = "Label4";
            Label4.Size = new Size(67, 17);
            Label4.TabIndex = 14;
            Label4.Text = "Start Link";
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Button2);
            Panel1.Controls.Add(Button1);
            Panel1.Location = new Point(12, 143);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(347, 38);
            Panel1.TabIndex = 13;
            // 
            // Button2
            // 
            Button2.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button2.Location = new Point(267, 7);
            Button2.Name = "Button2";
            Button2.Size = new Size(64, 26);
            Button2.TabIndex = 1;
            Button2.Text = "Exit";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button1.Location = new Point(16, 7);
            Button1.Name = "Button1";
            Button1.Size = new Size(64, 26);
            Button1.TabIndex = 0;
            Button1.Text = "Login";
            Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(104, 93);
            TextBox1.Name = "TextBox1";
            TextBox1.PasswordChar = '*';
            TextBox1.Size = new Size(187, 20);
            TextBox1.TabIndex = 12;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Segoe UI", 24f, FontStyle.Bold);
            Label1.ForeColor = Color.Maroon;
            Label1.Location = new Point(115, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(155, 45);
            Label1.TabIndex = 11;
            Label1.Text = "Contoso Systems";
            // 
            // ZatkaAddPC
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(370, 192);
            Controls.Add(DateTimePicker1);
            Controls.Add(Label5);
            Controls.Add(Label4);
            Controls.Add(Panel1);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ZatkaAddPC";
            Text = "ZatkaAddPC";
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual DateTimePicker DateTimePicker1
        {
            get
            {
                return _DateTimePicker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DateTimePicker1 = value;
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
                var withEventsField_TextBox1 = _TextBox1;
                if (withEventsField_TextBox1 is not null)
                {
                    withEventsField_TextBox1.KeyDown -= TextBox1_KeyDown;
                }

                _TextBox1 = value;
                withEventsField_TextBox1 = _TextBox1;
                if (withEventsField_TextBox1 is not null)
                {
                    withEventsField_TextBox1.KeyDown += TextBox1_KeyDown;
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
    }
}
