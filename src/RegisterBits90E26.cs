namespace ATM90EXXGUI
{
    /// <summary>
    /// The 90E26's two status words, which buttonIEMMSRead_Click puts into boxes 2 and 3. Bit names
    /// from bit 15 down; "-" is reserved.
    /// </summary>
    public class RegisterBits90E26 : RegisterBits
    {
        public RegisterBits90E26()
            : base(new Register("SysStatus", 0x01, m => m.ReadR2(),
                                "CalErr1", "CalErr0", "AdjErr1", "AdjErr0", "-", "-", "-", "-",
                                "LNchange", "RevQchg", "RevPchg", "-", "-", "-", "SagWarn", "-"),
                   new Register("EnStatus", 0x46, m => m.ReadR3(),
                                "Qnoload", "Pnoload", "RevQ", "RevP", "Lline", "-", "-", "-",
                                "-", "-", "-", "-", "-", "-", "LNMode1", "LNMode0"))
        {
        }
    }
}
