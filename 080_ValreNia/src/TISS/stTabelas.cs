/*
 * Lists the accepted billing-table codes as two-digit strings. TabelaValida checks whether a code
 * is one of them. ListaTabelas joins the codes into a comma-separated list, and the list depends
 * on the version string it is given. Versions from 2.02.01 on add TUSS ("16") and CBHPM4 ("22") to
 * the list. Every member is static, so callers never need an instance.
 */
using System;
using System.Linq;

namespace ValreNia.TISS {
    public class stTabelas {
        public static readonly string OutrasTabelas = "00";
        public static readonly string AMB90 = "01";
        public static readonly string AMB92 = "02";
        public static readonly string AMB96 = "03";
        public static readonly string AMB99 = "04";
        public static readonly string Brasindice = "05";
        public static readonly string CBHPM = "06";
        public static readonly string CIEFAS93 = "07";
        public static readonly string CIEFAS2000 = "08";
        public static readonly string ProcedimentosANS = "09";
        public static readonly string ProcedimentosAmbulatoriaisSUS = "10";
        public static readonly string ProcedimentosHospitalaresSUS = "11";
        public static readonly string SIMPRO = "12";
        public static readonly string TUNEP = "13";
        public static readonly string VRPO = "14";
        public static readonly string SistemaUniodonto = "15";
        public static readonly string TUSS = "16";
        public static readonly string CBHPM4 = "22";
        public static readonly string PropriaProcedimentos = "94";
        public static readonly string PropriaMateriais = "95";
        public static readonly string PropriaMedicamentos = "96";
        public static readonly string PropriaTaxasHospitalares = "97";
        public static readonly string PropriaPacotes = "98";
        public static readonly string PropriaGasesMedicinais = "99";

        public static bool
        TabelaValida(string pTabela, string pVersaoTISS) {
            foreach (string xTabela in new [] {AMB90, AMB92, AMB96, AMB99, Brasindice, CBHPM, CIEFAS93, CIEFAS2000,
                                               ProcedimentosANS, ProcedimentosAmbulatoriaisSUS, ProcedimentosHospitalaresSUS,
                                               SIMPRO, TUNEP, VRPO, SistemaUniodonto, TUSS, CBHPM4, PropriaProcedimentos,
                                               PropriaMateriais, PropriaMedicamentos, PropriaTaxasHospitalares, PropriaPacotes,
                                               PropriaGasesMedicinais, OutrasTabelas}) {
                if (pTabela == xTabela)
                    return true;
            }
            return false;
        }

        public static string
        ListaTabelas(string pVersaoTISS) {
            // This empty array is always replaced by one of the two branches below.
            string[] aLista = {};

            // This is a plain string comparison, and it orders versions correctly only because
            // every version constant has the same "d.dd.dd" layout. For example, "2.02.03"
            // compares at or above "2.02.01" and takes the full list, while "2.01.03" sorts below
            // it and takes the shorter one. A null pVersaoTISS throws here.
            if (pVersaoTISS.CompareTo(stVersaoTISS.v2_02_01) >= 0) {
                aLista = new [] {AMB90, AMB92, AMB96, AMB99, Brasindice, CBHPM, CIEFAS93, CIEFAS2000, ProcedimentosANS,
                                 ProcedimentosAmbulatoriaisSUS, ProcedimentosHospitalaresSUS, SIMPRO, TUNEP, VRPO,
                                 SistemaUniodonto, TUSS, CBHPM4, PropriaProcedimentos, PropriaMateriais, PropriaMedicamentos, PropriaTaxasHospitalares,
                                 PropriaPacotes, PropriaGasesMedicinais, OutrasTabelas};
            } else {
                // The same 22 codes as above, minus TUSS and CBHPM4. Order is kept, and
                // OutrasTabelas ("00") is still last.
                aLista = new [] {AMB90, AMB92, AMB96, AMB99, Brasindice, CBHPM, CIEFAS93, CIEFAS2000, ProcedimentosANS,
                                 ProcedimentosAmbulatoriaisSUS, ProcedimentosHospitalaresSUS, SIMPRO, TUNEP, VRPO,
                                 SistemaUniodonto, PropriaProcedimentos, PropriaMateriais, PropriaMedicamentos,
                                 PropriaTaxasHospitalares, PropriaPacotes, PropriaGasesMedicinais, OutrasTabelas};
            }

            // Yields text such as "01,02,...,98,99,00" with no spaces, in array order rather than
            // numeric order.
            return string.Join(",", aLista);
        }

        /// <summary>
        /// Carries no state. It exists only so the type can be instantiated.
        /// </summary>
        public stTabelas() {

        }

    }
}
