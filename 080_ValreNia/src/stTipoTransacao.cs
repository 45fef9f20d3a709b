/*
 * Names the transaction types as string constants, each value spelled exactly like its field name.
 * Code can then refer to a type through the field instead of repeating the literal text. The class
 * holds only these eighteen static fields and has no behavior.
 */
using ValreNia.Sistema;
using System.Data.Common;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Common;

namespace ValreNia
{
    namespace TISS
    {

        /// <summary>
        /// The class is not declared static, so it can be instantiated, but an instance carries no
        /// data of its own.
        /// </summary>
        public class stTipoTransacao
        {
            /// <summary>
            /// These are static readonly rather than const, so each value is read at run time.
            /// Callers in other assemblies see a change without recompiling. In exchange, these
            /// fields cannot serve as switch case labels or attribute arguments.
            /// </summary>
            public static readonly string ENVIO_LOTE_GUIAS = "ENVIO_LOTE_GUIAS";
            public static readonly string SOLIC_DEMONSTRATIVO_RETORNO = "SOLIC_DEMONSTRATIVO_RETORNO";
            public static readonly string SOLIC_STATUS_PROTOCOLO = "SOLIC_STATUS_PROTOCOLO";
            public static readonly string SOLICITACAO_PROCEDIMENTOS = "SOLICITACAO_PROCEDIMENTOS";
            public static readonly string PROTOCOLO_RECEBIMENTO = "PROTOCOLO_RECEBIMENTO";
            public static readonly string SITUACAO_PROTOCOLO = "SITUACAO_PROTOCOLO";
            public static readonly string RESPOSTA_SOLICITACAO = "RESPOSTA_SOLICITACAO";
            public static readonly string DEMONSTRATIVO_PAGAMENTO = "DEMONSTRATIVO_PAGAMENTO";
            public static readonly string DEMONSTRATIVO_ANALISE_CONTA = "DEMONSTRATIVO_ANALISE_CONTA";
            public static readonly string DEMONSTRATIVO_ODONTOLOGIA = "DEMONSTRATIVO_ODONTOLOGIA";
            public static readonly string CANCELAMENTO_GUIA_RECIBO = "CANCELAMENTO_GUIA_RECIBO";
            public static readonly string RE_APRESENTACAO_GUIA = "RE_APRESENTACAO_GUIA";
            public static readonly string CANCELA_GUIA = "CANCELA_GUIA";
            public static readonly string VERIFICA_ELEGIBILIDADE = "VERIFICA_ELEGIBILIDADE";
            public static readonly string SITUACAO_ELEGIBILIDADE = "SITUACAO_ELEGIBILIDADE";
            public static readonly string AUTORIZACAO_ODONTOLOGIA = "AUTORIZACAO_ODONTOLOGIA";
            public static readonly string SOLICITA_STATUS_AUTORIZACAO = "SOLICITA_STATUS_AUTORIZACAO";
            public static readonly string STATUS_AUTORIZACAO = "STATUS_AUTORIZACAO";
        }
    }
}
