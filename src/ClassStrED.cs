namespace Print_QR_Code_Normal
{
    // String encryption helper; Form1 only constructs it with its key.
    public class ClassStrED
    {
        private readonly string Key;

        public ClassStrED(string key)
        {
            Key = key;
        }
    }
}
