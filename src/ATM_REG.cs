namespace ATM90EXXGUI
{
    /// <summary>
    /// Measurement register addresses of the three-phase chips (90E36A / 90E32AS map). The _L
    /// names are the low words that extend the high-word register of the same quantity.
    /// </summary>
    public enum ATM_REG : ushort
    {
        PmeanT = 0xB0, PmeanA = 0xB1, PmeanB = 0xB2, PmeanC = 0xB3,
        QmeanT = 0xB4, QmeanA = 0xB5, QmeanB = 0xB6, QmeanC = 0xB7,
        SmeanT = 0xB8, SmeanA = 0xB9, SmeanB = 0xBA, SmeanC = 0xBB,
        PFT = 0xBC, PFA = 0xBD, PFB = 0xBE, PFC = 0xBF,
        PmeanT_L = 0xC0, PmeanA_L = 0xC1, PmeanB_L = 0xC2, PmeanC_L = 0xC3,
        QmeanT_L = 0xC4, QmeanA_L = 0xC5, QmeanB_L = 0xC6, QmeanC_L = 0xC7,
        SmeanT_L = 0xC8, SmeanA_L = 0xC9, SmeanB_L = 0xCA, SmeanC_L = 0xCB,
        PmeanFT = 0xD0, PmeanFA = 0xD1, PmeanFB = 0xD2, PmeanFC = 0xD3,
        PmeanHT = 0xD4, PmeanHA = 0xD5, PmeanHB = 0xD6, PmeanHC = 0xD7,
        UrmsA = 0xD9, UrmsB = 0xDA, UrmsC = 0xDB,
        IrmsA = 0xDD, IrmsB = 0xDE, IrmsC = 0xDF,
        PmeanFT_L = 0xE0, PmeanFA_L = 0xE1, PmeanFB_L = 0xE2, PmeanFC_L = 0xE3,
        PmeanHT_L = 0xE4, PmeanHA_L = 0xE5, PmeanHB_L = 0xE6, PmeanHC_L = 0xE7,
        UrmsA_L = 0xE9, UrmsB_L = 0xEA, UrmsC_L = 0xEB,
        IrmsA_L = 0xED, IrmsB_L = 0xEE, IrmsC_L = 0xEF,
        Freq = 0xF8,
        AngleAUA = 0xF9, AngleBUB = 0xFA, AngleCUC = 0xFB
    }
}
