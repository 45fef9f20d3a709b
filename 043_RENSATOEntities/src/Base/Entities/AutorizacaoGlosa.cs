/*
 * Records an amount under a GlosaCategoria against one AutorizacaoFluxo, with the recovered part,
 * a date, a justification and a one-letter Situacao. Validation covers only the two links and
 * Situacao.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class AutorizacaoGlosa : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdAutorizacaoGlosa { get; set; }

        public DateTime? Data { get; set; }

        public decimal Valor { get; set; }

        public decimal ValorRecuperado { get; set; }

        /// <summary>
        /// mínimo 20, máximo 200
        /// </summary>
        public string Justificativa { get; set; }

        /// <summary>
        /// P=Pendente, I=Isento
        /// </summary>
        public string Situacao { get; set; }

        #endregion

        public virtual AutorizacaoFluxo AutorizacaoFluxo { get; set; }

        public virtual GlosaCategoria GlosaCategoria { get; set; }

        public AutorizacaoGlosa()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        /// <summary>
        /// Returns false if either link is null or Situacao is null, empty or whitespace. Any other
        /// Situacao text passes, not only P or I. The 20 to 200 character limit noted on
        /// Justificativa is not enforced, and Data, Valor and ValorRecuperado are not checked.
        /// </summary>
        public Boolean IsValid()
        {
            // The dictionary is replaced rather than cleared, so a caller holding the previous one
            // keeps the old messages.
            Errors = new ErrorsDictionary();


            //Validações do AutorizacaoFluxo
            if (this.AutorizacaoFluxo == null)
                Errors.Add("AutorizacaoFluxo", "A AutorizacaoFluxo deve ser informada.");

            //Validações do GlosaCategoria
            if (this.GlosaCategoria == null)
                Errors.Add("GlosaCategoria", "A GlosaCategoria deve ser informada.");

            //Validações do Situacao
            if (String.IsNullOrWhiteSpace(Situacao))
                Errors.Add("Situacao", "O campo Situacao deve ser informado.");

            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
