/*
 * Holds an oncology marker with its linked CIDs and validates it; IsValid checks only the
 * description, not the Patologias list, and rebuilds Errors on each call.
 */
using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Oncology marker (e.g. HER2, Ki-67) and the pathologies (CIDs) it is used for.
    /// </summary>
    public class MarcadorOncologico : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdMarcador { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// A - Ativo / I - Inativo
        /// </summary>
        public string Status { get; set; }

        #endregion

        #region [ OBJETOS VINCULADOS ]

        public List<CID> Patologias { get; set; }

        #endregion

        public MarcadorOncologico()
        {
            Errors = new ErrorsDictionary();
            // Starts Patologias empty so callers can add CIDs without a null check.
            Patologias = new List<CID>();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // A new dictionary on each call keeps old messages from sticking after the description
            // is fixed.
            Errors = new ErrorsDictionary();

            if (string.IsNullOrWhiteSpace(Descricao))
                Errors.Add("Descricao", "Informe a descrição do marcador.");

            return !Errors.HasErrors();
        }
    }
}
