using System.Windows.Forms;

namespace Print_QR_Code_Normal.My
{
    // The VB "My" namespace: default form instances (a new one once the old one is disposed) and My.Computer.
    internal static class MyProject
    {
        internal static MyComputer Computer { get; } = new MyComputer();
        internal static MyForms Forms { get; } = new MyForms();

        internal sealed class MyComputer : Microsoft.VisualBasic.Devices.Computer
        {
        }

        internal sealed class MyForms
        {
            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                return Instance == null || Instance.IsDisposed ? new T() : Instance;
            }

            public AutoSend m_AutoSend;
            public AutoSend AutoSend { get { m_AutoSend = Create__Instance__(m_AutoSend); return m_AutoSend; } set { m_AutoSend = value; } }

            public CustomerAddressForm m_CusNat;
            public CustomerAddressForm CusNat { get { m_CusNat = Create__Instance__(m_CusNat); return m_CusNat; } set { m_CusNat = value; } }

            public GetCsr m_GetCsr;
            public GetCsr GetCsr { get { m_GetCsr = Create__Instance__(m_GetCsr); return m_GetCsr; } set { m_GetCsr = value; } }

            public ZatkaAddPC m_Login;
            public ZatkaAddPC Login { get { m_Login = Create__Instance__(m_Login); return m_Login; } set { m_Login = value; } }

            public PrintQRInv m_PrintQRInv;
            public PrintQRInv PrintQRInv { get { m_PrintQRInv = Create__Instance__(m_PrintQRInv); return m_PrintQRInv; } set { m_PrintQRInv = value; } }

            public ReportZatca m_ReportZatca;
            public ReportZatca ReportZatca { get { m_ReportZatca = Create__Instance__(m_ReportZatca); return m_ReportZatca; } set { m_ReportZatca = value; } }

            public SendInv m_SendInv;
            public SendInv SendInv { get { m_SendInv = Create__Instance__(m_SendInv); return m_SendInv; } set { m_SendInv = value; } }

            public SetQR m_SetQR;
            public SetQR SetQR { get { m_SetQR = Create__Instance__(m_SetQR); return m_SetQR; } set { m_SetQR = value; } }

            public SetReportPrint1 m_SetReportPrint1;
            public SetReportPrint1 SetReportPrint1 { get { m_SetReportPrint1 = Create__Instance__(m_SetReportPrint1); return m_SetReportPrint1; } set { m_SetReportPrint1 = value; } }

            public Start m_Start;
            public Start Start { get { m_Start = Create__Instance__(m_Start); return m_Start; } set { m_Start = value; } }
        }
    }
}
