/*
 * Gathers the data of one NotaFiscalServicoEletronica: Protocolo, NrLote, NumeroRPS, its
 * identification, current StatusNFS, the NFSSubstituido, the Servico, the Clinica as Prestador,
 * the intermediary, the stored NotaFiscal and the ReferenciaPath for its XML. The constructor
 * builds an empty instance of each nested object except IntermediarioServico, so callers can fill
 * nested fields straight away without null checks.
 */
using System;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class NotaFiscalServicoEletronica : IValidate
    {
        public int IdNFSe { get; set; }
        public string Protocolo { get; set; }
        public int NrLote { get; set; }
        public int NumeroRPS { get; set; }
        public IdentificacaoNFE IdentificacaoRps { get; set; }

        //Status
        public StatusNFS Status { get; set; }
        public string RegimeEspecialTributacao { get; set; }
        public NFSSubstituido NFSSubistituido { get; set; }
        public Servico Servico { get; set; }
        public Clinica Prestador { get; set; }
        //DADOS INTERMEDIARIO
        public string CodigoVerificacao { get; set; }
        /// <summary>
        /// The constructor does not create this, so it stays null until assigned.
        /// </summary>
        public IntermediarioServico IntermediarioServico { get; set; }

        //Informaçãoes do Banco de Dados
        public NotaFiscal NotaFiscal { get; set; }

        //NOVOS - para o XML
        public DateTime? DataCompetencia { get; set; }  
        public string NomeArquivoXML { get; set; }

        //MONTA O CAMINHO PARA O XML QUE SERÁ ENVIADO NO LOTE
        public ReferenciaPath Path {get;set;}

        /// <summary>The grid's check column in RENSATO.UI.Windows.NFe's FPesquisa (notes chosen to save their XML).</summary>
        public bool Marcado { get; set; }

        public NotaFiscalServicoEletronica()
        {
            this.Errors = new ErrorsDictionary();
            // Each nested object gets its own fresh instance, so no two notes share a child.
            // StatusNFS, NFSSubstituido and Servico each start with their own empty Errors.
            this.IdentificacaoRps = new IdentificacaoNFE();
            this.Status = new StatusNFS();
            this.NFSSubistituido = new NFSSubstituido();
            this.Servico = new Servico();
            this.Prestador = new Clinica();
            this.NotaFiscal = new NotaFiscal();
            this.Path = new ReferenciaPath();
        }
        #region IValidate Members
        private IErrorsDictionary errors;
        public IErrorsDictionary Errors
        {
            get { return errors; }
            set { errors = value; }
        }

        public bool IsValid()
        {
            this.Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
