namespace Robno
{
    /// <summary>
    /// Kind of document in the state e-delivery note system (SEOP): 1 is a delivery note, 2 a
    /// receipt of one. The screen names them from its own side (outgoing, incoming, received), so
    /// several names share one value. The EpH_TD_ values pick the tab whose document a PDF is
    /// fetched for (1 outgoing notes, 2 outgoing receipts, 3 incoming notes, any other the
    /// incoming receipts).
    /// </summary>
    public enum EpH_TipDokumenta_SEOP : int
    {
        Otpremnica = 1,
        IZLAZNA_OTPREMNICA = 1,
        ULAZNA_OTPREMNICA = 1,
        Knjiga_robe = 2,
        PRIMLJENA_OTPREMNICA = 2,
        IULAZNA_PRIJEMNICA = 2,
        IZLAZNI_PRIJEM = 2,
        ULAZNI_PRIJEM = 2,
        EpH_TD_IZ = 1,
        EpH_TD_IZP = 2,
        EpH_TD_UIO = 3,
    }
}
