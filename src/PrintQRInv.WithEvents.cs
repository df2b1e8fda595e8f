using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    // The form's Label6, Timer1 and print documents as WithEvents members, and the SqlCmd field.
    public partial class PrintQRInv
    {
        private Timer _Timer1;
        private PrintDocument _PrintDoc;
        private PrintDocument _PrintPosal;
        private string SqlCmd;

        internal virtual Label Label6
        {
            get { return _Label6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label6 = value; }
        }

        internal virtual Timer Timer1
        {
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null) _Timer1.Tick -= Timer1_Tick;
                _Timer1 = value;
                if (_Timer1 != null) _Timer1.Tick += Timer1_Tick;
            }
        }

        internal virtual PrintDocument PrintDoc
        {
            get { return _PrintDoc; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_PrintDoc != null) _PrintDoc.PrintPage -= PrintDoc_PrintPage;
                _PrintDoc = value;
                if (_PrintDoc != null) _PrintDoc.PrintPage += PrintDoc_PrintPage;
            }
        }

        internal virtual PrintDocument PrintPosal
        {
            get { return _PrintPosal; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_PrintPosal != null) _PrintPosal.PrintPage -= PrintPosal_PrintPage;
                _PrintPosal = value;
                if (_PrintPosal != null) _PrintPosal.PrintPage += PrintPosal_PrintPage;
            }
        }
    }
}
