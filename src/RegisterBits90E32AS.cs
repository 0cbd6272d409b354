using System;

namespace ATM90EXXGUI
{
    /// <summary>
    /// The 90E32AS's live states (0x71, 0x72) and their change flags (0x73, 0x74), from boxes 1 to
    /// 4. A flag is named after its state with "Int" before the final "ST". Bit names from bit 15 down.
    /// </summary>
    public class RegisterBits90E32AS : RegisterBits
    {
        private static readonly string[] State0 = { "OIPhaseAST", "OIPhaseBST", "OIPhaseCST", "OVPhaseAST", "OVPhaseBST", "OVPhaseCST", "URevWnST", "IRevWnST",
                                                    "INOv0ST", "TQNoloadST", "TPNoloadST", "TASNoloadST", "CF1RevST", "CF2RevST", "CF3RevST", "CF4RevST" };
        private static readonly string[] State1 = { "FreqHiST", "SagPhaseAST", "SagPhaseBST", "SagPhaseCST", "FreqLoST", "PhaseLossAST", "PhaseLossBST", "PhaseLossCST",
                                                    "QERegTPST", "QERegAPST", "QERegBPST", "QERegCPST", "PERegTPST", "PERegAPST", "PERegBPST", "PERegCPST" };

        public RegisterBits90E32AS()
            : base(new Register("EMMState0", 0x71, m => m.ReadR1(), State0),
                   new Register("EMMState1", 0x72, m => m.ReadR2(), State1),
                   new Register("EMMIntState0", 0x73, m => m.ReadR3(), Flags(State0)),
                   new Register("EMMIntState1", 0x74, m => m.ReadR4(), Flags(State1)))
        {
        }

        private static string[] Flags(string[] states)
        {
            return Array.ConvertAll(states, s => s.Substring(0, s.Length - 2) + "IntST");
        }
    }
}
