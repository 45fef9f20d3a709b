/*
 * Holds the accepted council abbreviations as string fields. ConselhoValido checks a value against
 * them, and ListaConselhos renders them as one comma-separated string. Both methods build the same
 * eleven-item array, so a new abbreviation has to be added to both arrays.
 */
using System.Linq;

namespace ValreNia.TISS {
    public class stSiglaConselho {
        public static readonly string CRAS = "CRAS";
        public static readonly string COREN = "COREN";
        public static readonly string CRF = "CRF";
        public static readonly string CREFITO = "CREFITO";
        public static readonly string CRM = "CRM";
        public static readonly string CRV = "CRV";
        public static readonly string CRN = "CRN";
        public static readonly string CRO = "CRO";
        public static readonly string CRP = "CRP";
        public static readonly string OUT = "OUT";
        public static readonly string CRFA = "CRFA";

        public static bool
        ConselhoValido(string pConselho) {
            foreach (string xConselho in new [] {CRAS, COREN, CRF, CREFITO, CRM, CRV, CRN, CRO, CRP, OUT, CRFA}) {
                // String equality here is ordinal and case-sensitive, so "crm", " CRM" or null all
                // fall through and return false.
                if (pConselho == xConselho)
                    return true;
            }
            return false;
        }

        public static string
        ListaConselhos() {
            return string.Join(",", new [] {CRAS, COREN, CRF, CREFITO, CRM, CRV, CRN, CRO, CRP, OUT, CRFA});
        }

    }
}
