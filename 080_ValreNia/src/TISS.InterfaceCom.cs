/*
 * Declares the COM-visible dispatch interface of TISS. Because the class uses
 * ClassInterfaceType.None, COM clients reach TISS only through _TISS. Each member carries a fixed
 * DispId from 1 to 16, so late-bound callers reach it by number. The interface only lists the
 * properties and methods, and the TISS class supplies their bodies.
 */
using ValreNia.Sistema;
using ValreNia.DTO;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace ValreNia
{
    namespace TISS
    {
        [ClassInterface(ClassInterfaceType.None), ComClass()]
        public partial class TISS : TISS._TISS
        {
            /// <summary>
            /// These DispIds are the contract with existing COM callers. Renumbering or reusing one
            /// makes already-built late-bound clients call the wrong member.
            /// </summary>
            [ComVisible(true)]
            public interface _TISS
            {
                /// <summary>
                /// The DispId is repeated on the get and set accessors so both share the property's
                /// single dispatch id.
                /// </summary>
                [DispId(1)]
                string VersaoTISS { [DispId(1)] get; [DispId(1)] set; }

                [DispId(2)]
                bool SPSADT_GerarSomenteHonorarios { [DispId(2)] get; [DispId(2)] set; }

                [DispId(3)]
                void GeraLOTE_GUIAS_SessaoPropriedades(string pSisSessao, int pIdLote);

                [DispId(4)]
                void GeraLOTE_GUIAS_SessaoPropriedades_Identado(string pSisSessao, int pIdLote);

                [DispId(5)]
                void GeraLOTE_GUIAS_ObjetoSessao(Sistema.Sistema pSis, int pIdLote);

                [DispId(6)]
                void GeraLOTE_GUIAS_ObjetoSessao_Identado(Sistema.Sistema pSis, int pIdLote);

                [DispId(7)]
                void FinalizaXMLInformaSequencial(int pSequencial);

                /// <summary>
                /// Declares only a getter, so COM clients can read this value but not set it. Erro,
                /// XMLString, the two EpilogoHashMD5 properties and SequencialPalavraChave are
                /// read-only in the same way.
                /// </summary>
                [DispId(8)]
                bool TemErro { [DispId(8)] get; }

                [DispId(9)]
                string Erro { [DispId(9)] get; }

                [DispId(10)]
                string XMLString { [DispId(10)] get; }

                [DispId(11)]
                string EpilogoHashMD5 { [DispId(11)] get; }

                [DispId(12)]
                string EpilogoHashMD5_StringUtilizada { [DispId(12)] get; }

                [DispId(13)]
                void EpilogoCalculaHashMD5(string pXMLTISS);

                [DispId(14)]
                string SequencialPalavraChave { [DispId(14)] get; }

                /// <summary>
                /// pIdentado is optional with default false, so a COM caller may leave it out.
                /// </summary>
                [DispId(15)]
                DTO.DTO GeraLOTE_GUIAS(Sistema.Sistema pSis, int pIdLote, bool pIdentado = false);

                [DispId(16)]
                string lTiraAcentuacao(string pNome);
            }
        }

    }
}
