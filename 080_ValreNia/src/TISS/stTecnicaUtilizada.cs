/*
 * Groups several small sets of coded values as static readonly fields: letters for access route
 * and surgical technique, integer expense codes, and two-digit professional position codes. No
 * method here validates them, so callers compare input against these fields directly.
 */
namespace ValreNia.TISS {
    public class stViaAcesso {
        public static readonly string Unica = "U";
        public static readonly string MesmaVia = "M";
        public static readonly string DiferentesVias = "D";
    }

    public class stTecnicaUtilizada {
        public static readonly string Convencional = "C";
        public static readonly string Videolaparoscopia = "V";
    }

    /// <summary>
    /// These codes are ints, unlike the string codes around them. They print as "1" to "6" with no
    /// leading zero, and they compare by value rather than as text.
    /// </summary>
    public class stCodigoDespesa {
        public static readonly int GasesMedicinais = 1;
        public static readonly int Medicamento = 2;
        public static readonly int Material = 3;
        public static readonly int TaxasDiversas = 4;
        public static readonly int Diarias = 5;
        public static readonly int Alugueis = 6;
    }

    /// <summary>
    /// The suffix on each name repeats its code. Keeping the codes as strings preserves the leading
    /// zero, as in "05" rather than 5.
    /// </summary>
    public class stPosicaoProfissao {
        public static readonly string Cirurgiao_00 = "00";
        public static readonly string PrimeiroAuxiliar_01 = "01";
        public static readonly string SegundoAuxiliar_02 = "02";
        public static readonly string TerceiroAuxiliar_03 = "03";
        public static readonly string QuartoAuxiliar_04 = "04";
        public static readonly string Instrumentador_05 = "05";
        public static readonly string Anestesista_06 = "06";
        public static readonly string AuxiliarAnestesista_07 = "07";
        public static readonly string Consultor_08 = "08";
        public static readonly string Perfusionista_09 = "09";
        public static readonly string PediatraSalaParto_10 = "10";
        public static readonly string AuxiliarSADT_11 = "11";
        public static readonly string Clinico_12 = "12";
        public static readonly string Intensivista_13 = "13";
    }
}
