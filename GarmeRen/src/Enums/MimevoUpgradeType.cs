    /*
     * Upgrade kinds with explicit values 0 through 8, one per grade step.
     */
    namespace GarmeRen.Enums;

public enum MimevoUpgradeType
    {
        Junior = 0,
        MGradeToC1Junior = 1,
        MGradeToR1Junior = 2,
        C1ToC2 = 3,
        C2ToIntDc = 4,
        IntDcToCc = 5,
        R1ToR2 = 6,
        R2ToIntDr = 7,
        IntDrToCr = 8
    }
