namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// TISS version set on an insurer; each value is the version's digits (3.02.02 -> 30202), as the
    /// server answers Autorizacao/RecuperarVersaoTISS. A value not listed here is a version not known.
    /// </summary>
    public enum ConvenioTISSVersao
    {
        V2_02_03 = 20203,
        V3_00_00 = 30000,
        V3_02_00 = 30200,
        V3_02_01 = 30201,
        V3_02_02 = 30202,
        V3_02_03 = 30203,
        V3_03_00 = 30300,
        V4_00_00 = 40000,
        V4_01_00 = 40100,
        V4_01_01 = 40101,
        V4_01_02 = 40102,
        V4_01_03 = 40103,
        V4_01_10 = 40110,
        V4_01_11 = 40111,
        V4_02_00 = 40200,
        V4_02_01 = 40201,
        V4_02_03 = 40203
    }
}
