/*
 * Names the supported TISS version strings as constants and makes 2.02.03 the default.
 * VersoesValidas holds them as one comma-and-space separated string, typed out separately, so a
 * new version must also be added there.
 */
namespace ValreNia.TISS {
    public class stVersaoTISS {
        public const string v2_01_02 = "2.01.02";
        public const string v2_01_03 = "2.01.03";
        public const string v2_02_01 = "2.02.01";
        public const string v2_02_02 = "2.02.02";
        public const string v2_02_03 = "2.02.03";
        public static readonly string VersaoDefault = v2_02_03;
        public static readonly string VersoesValidas = "2.01.02, 2.01.03, 2.02.01, 2.02.02, 2.02.03";
    }

}
