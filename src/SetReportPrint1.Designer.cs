using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SetReportPrint1 : System.Windows.Forms.Form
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
        [AccessedThroughProperty("DataGridView1")]
        private DataGridView _DataGridView1;
        [AccessedThroughProperty("DataGridView2")]
        private DataGridView _DataGridView2;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("Button4")]
        private Button _Button4;
        [AccessedThroughProperty("FontDialog1")]
        private FontDialog _FontDialog1;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            Label2 = new Label();
            DataGridView1 = new DataGridView();
            DataGridView2 = new DataGridView();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            FontDialog1 = new FontDialog();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label1.ForeColor = Color.Maroon;
            Label1.Location = new Point(10, 6);
            Label1.Name = "Label1";
            Label1.Size = new Size(960, 20);
            Label1.Text = "Page : SIZE1 paper (9 = A4), ORIE 0 portrait / 1 landscape, MT MB MR ML HL FL mm, SW SH 1/100 inch, DEFMARG 1 = default margins";
            // 
            // DataGridView1
            // 
            DataGridView1.Location = new Point(10, 28);
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new Size(960, 64);
            DataGridView1.TabIndex = 0;
            // 
            // Label2
            // 
            Label2.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            Label2.ForeColor = Color.Maroon;
            Label2.Location = new Point(10, 98);
            Label2.Name = "Label2";
            Label2.Size = new Size(960, 20);
            Label2.Text = "Fields : KINDREP 1 header / 2 lines / 3 footer, KINDINV field, X Y W H 1/100 inch, ALG 2 32 512 = centre, RL 1 = right to left, TEXTSTR text, FONT1 font";
            // 
            // DataGridView2
            // 
            DataGridView2.Location = new Point(10, 120);
            DataGridView2.AllowUserToAddRows = false;
            DataGridView2.Name = "DataGridView2";
            DataGridView2.Size = new Size(960, 406);
            DataGridView2.TabIndex = 1;
            // 
            // Button1
            // 
            Button1.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button1.Location = new Point(10, 534);
            Button1.Name = "Button1";
            Button1.Size = new Size(90, 30);
            Button1.TabIndex = 2;
            Button1.Text = "Font";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button4.Location = new Point(110, 534);
            Button4.Name = "Button4";
            Button4.Size = new Size(90, 30);
            Button4.TabIndex = 5;
            Button4.Text = "Add";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button2.Location = new Point(780, 534);
            Button2.Name = "Button2";
            Button2.Size = new Size(90, 30);
            Button2.TabIndex = 3;
            Button2.Text = "Save";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            Button3.Location = new Point(880, 534);
            Button3.Name = "Button3";
            Button3.Size = new Size(90, 30);
            Button3.TabIndex = 4;
            Button3.Text = "Exit";
            Button3.UseVisualStyleBackColor = true;
            // 
            // SetReportPrint1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(980, 572);
            Controls.Add(Label1);
            Controls.Add(DataGridView1);
            Controls.Add(Label2);
            Controls.Add(DataGridView2);
            Controls.Add(Button1);
            Controls.Add(Button2);
            Controls.Add(Button3);
            Controls.Add(Button4);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "SetReportPrint1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Rport invoice Design";
            ResumeLayout(false);
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        internal virtual DataGridView DataGridView1
        {
            get { return _DataGridView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridView1 = value; }
        }

        internal virtual DataGridView DataGridView2
        {
            get { return _DataGridView2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridView2 = value; }
        }

        internal virtual FontDialog FontDialog1
        {
            get { return _FontDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FontDialog1 = value; }
        }

        internal virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 is not null) _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 is not null) _Button1.Click += Button1_Click;
            }
        }

        internal virtual Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 is not null) _Button2.Click -= Button2_Click;
                _Button2 = value;
                if (_Button2 is not null) _Button2.Click += Button2_Click;
            }
        }

        internal virtual Button Button4
        {
            get { return _Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 is not null) _Button4.Click -= Button4_Click;
                _Button4 = value;
                if (_Button4 is not null) _Button4.Click += Button4_Click;
            }
        }

        internal virtual Button Button3
        {
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 is not null) _Button3.Click -= Button3_Click;
                _Button3 = value;
                if (_Button3 is not null) _Button3.Click += Button3_Click;
            }
        }
    }
}
