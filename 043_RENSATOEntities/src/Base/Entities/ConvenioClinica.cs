using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Settings for one insurer at one clinic: payment term, registrations, tax retention flags and
    /// running sequence numbers.
    /// </summary>
    public class ConvenioClinica : IValidate
    {
        #region [ PROPRIEDADES ]

       /// <summary>
       /// NR CD_SERV_GRUPO
       /// </summary>
        public short PrazoPgto { get; set; }

        /// <summary>
        /// cara ( 10 ) DS_CONV_SERV -  Registro na ANS (Número Único de Operadora - NUOP).
        /// </summary>
        public string Registro { get; set; }

        /// <summary>
        /// Caracter( 15 ) DS_CONV_SERV -  Registro de consulta do sistema BIR
        /// </summary>
        public string RegistroConsulta { get; set; }

        /// <summary>
        /// S ou N
        /// </summary>
        public string RepasseHonorario { get; set; }

        /// <summary>
        /// The S/N retention flags are strings, so any other value passes through unchecked.
        /// </summary>
        public decimal IRRF { get; set; }

        /// <summary>
        /// S ou N
        /// </summary>
        public string RetemIRRFMenor { get; set; }
        /// <summary>
        /// S ou N
        /// </summary>
        public string RetemISSQN { get; set; }

        /// <summary>
        /// ISSQN
        /// </summary>
        public decimal ISSQN { get; set; }

        /// <summary>
        /// S ou N
        /// </summary>
        public string RetemLei10925 { get; set; }

        /// <summary>
        /// carac(50)
        /// </summary>
        public string Contato { get; set; }

        /// <summary>
        /// carac(250)
        /// </summary>
        public string Orientacao { get; set; }

        public short NrCopiaLaudo { get; set; }

        /// <summary>
        /// These Seq counters are kept per insurer and clinic pair rather than globally.
        /// </summary>
        public int SeqNota { get; set; }

        public int SeqLote { get; set; }

        public int SeqLoteConsulta { get; set; }

        public int SeqXMLTISS { get; set; }

        public int SeqNrGuia { get; set; }

        #endregion

        #region [ OBJETOS VINCULADOS ]

        public Convenio Convenio { get; set; }

        public Clinica Clinica { get; set; }

        #endregion


        public ConvenioClinica()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        /// <summary>
        /// No rule is checked yet, so this always returns true after clearing Errors.
        /// </summary>
        public Boolean IsValid()
        {
            Errors = new ErrorsDictionary();
            
            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
