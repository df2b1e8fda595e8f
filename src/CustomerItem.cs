namespace Print_QR_Code_Normal
{
    // A customer in CusNat's list (DisplayMember Name, ValueMember Number).
    public class CustomerItem
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public string VatNo { get; set; }
    }
}
