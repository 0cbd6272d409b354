/*
 * Hands RegisterBits four register tables, one dialog column each, so the form is 12 + 186 x 4 =
 * 756 pixels wide; the base class fills every column on Load from the owner's box text, without
 * reading the chip again.
 */
namespace ATM90EXXGUI
{
    /// <summary>
    /// The status words of the 90E32, 90E32A, 90E36 and 90E36A, from boxes 1 to 4. Bit names from
    /// bit 15 down; "-" is reserved.
    /// </summary>
    public class RegisterBitsOthers : RegisterBits
    {
        /// <summary>
        /// Each list must hold exactly sixteen names, since RegisterBits_Load reads Bits[15 - bit]
        /// for bits 15 down to 0; a "-" shows as Reserved with state "-".
        /// </summary>
        public RegisterBitsOthers()
            : base(new Register("SysStatus0", 0x01, m => m.ReadR1(),
                                "-", "CS0Err", "-", "CS1Err", "-", "CS2Err", "-", "CS3Err",
                                "URevWn", "IRevWn", "-", "-", "SagWarn", "PhaseLoseWn", "-", "-"),
                   new Register("SysStatus1", 0x02, m => m.ReadR2(),
                                "INOv1", "INOv0", "-", "-", "THDUOv", "THDIOv", "DFTDone", "-",
                                "RevQchgT", "RevQchgA", "RevQchgB", "RevQchgC", "RevPchgT", "RevPchgA", "RevPchgB", "RevPchgC"),
                   new Register("EnStatus0", 0x95, m => m.ReadR3(),
                                "TQNoload", "TPNoload", "TASNoload", "TVSNoload", "-", "-", "-", "-",
                                "-", "-", "-", "-", "CF4RevFlag", "CF3RevFlag", "CF2RevFlag", "CF1RevFlag"),
                   new Register("EnStatus1", 0x96, m => m.ReadR4(),
                                "-", "-", "-", "-", "-", "-", "-", "-",
                                "-", "SagPhaseA", "SagPhaseB", "SagPhaseC", "-", "PhaseLossA", "PhaseLossB", "PhaseLossC"))
        {
        }
    }
}
