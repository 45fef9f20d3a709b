/*
 * Supplies the codes for request character, exit type and type of care. Request character uses
 * letters and exit type uses integers. The care-type codes depend on the TISS version passed to
 * stTipoAtendimento when it is built. For 2.01.02 each care code is a single digit, for 2.01.03
 * through 2.02.03 it is the same number zero-padded to two digits, and for any other string it is
 * empty. TRS is the one exception and ignores the version. Dispose only records that it ran and
 * does not block later property reads.
 */
using System;

namespace ValreNia.TISS {
    public class stCaraterSolicitacao {
        public static readonly string Eletiva = "E";
        public static readonly string UrgenciaEmergencia = "U";
    }

    /// <summary>
    /// Exit types are ints, so they serialize without padding, unlike the zero-padded care-type
    /// codes below.
    /// </summary>
    public class stTipoSaida {
        public static readonly int Retorno = 1;
        public static readonly int RetornoSADT = 2;
        public static readonly int Referencia = 3;
        public static readonly int Internacao = 4;
        public static readonly int Alta = 5;
        public static readonly int Obito = 6;
    }

    public class stTipoAtendimento : IDisposable {

        /// <summary>
        /// The constructor always overwrites this initializer, so VersaoDefault only shows until
        /// then.
        /// </summary>
        private string cVersao = stVersaoTISS.VersaoDefault;
        private bool disposedValue = false;

        /// <summary>
        /// The version is stored without validation. A null or unlisted string makes every coded
        /// property except TRS return "".
        /// </summary>
        public stTipoAtendimento(string pVersao) {
            cVersao = pVersao;
        }

        public string Remocao {
            get {
                // Matching is exact string equality against the version constants, with no
                // ordering involved. For example, "2.01.02" gives "1", "2.02.03" gives "01", and
                // "2.03.00" gives "". The eight properties from Remocao to Radioterapia follow
                // this same three-way pattern with their own digit.
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "1";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "01";
                else
                    return "";
            }
        }
        public string PequenaCirurgia {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "2";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "02";
                else
                    return "";
            }
        }
        public string Terapias {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "3";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "03";
                else
                    return "";
            }
        }
        public string Consultas {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "4";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "04";
                else
                    return "";
            }
        }
        public string Exame {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "5";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "05";
                else
                    return "";
            }
        }
        public string AtendimentoDomiciliar {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "6";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "06";
                else
                    return "";
            }
        }
        public string SADTInternado {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "7";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "07";
                else
                    return "";
            }
        }
        public string Quimioterapia {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "8";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "08";
                else
                    return "";
            }
        }
        public string Radioterapia {
            get {
                if (cVersao == stVersaoTISS.v2_01_02)
                    return "9";
                else if (cVersao == stVersaoTISS.v2_01_03 || cVersao == stVersaoTISS.v2_02_01 ||
                         cVersao == stVersaoTISS.v2_02_02 || cVersao == stVersaoTISS.v2_02_03)
                    return "09";
                else
                    return "";
            }
        }
        /// <summary>
        /// TRS skips the version check and returns "10" for every version, including 2.01.02 and
        /// unlisted ones. It is the only two-digit code here that has no single-digit form.
        /// </summary>
        public string TRS {
            get {
                return "10";
            }
        }

        #region " IDisposable "

        /// <summary>
        /// Nothing is released here; the method only sets disposedValue. The properties never read
        /// that flag, so an instance stays usable after disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {

            }
            this.disposedValue = true;
        }

        #region " IDisposable Support "

        public void Dispose() {
            // The class declares no finalizer, so suppressing finalization only matters if a
            // subclass adds one.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion


    }
}
