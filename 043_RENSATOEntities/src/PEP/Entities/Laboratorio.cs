/*
 * Holds a laboratory's data and validates it: IsValid rebuilds Errors from scratch and fails only
 * when the name is blank or whitespace.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Laboratory that the record's exams are sent to.
    /// </summary>
    public class Laboratorio : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdLaboratorio { get; set; }

        public string Nome { get; set; }

        public string Fone { get; set; }

        public string CodIntegracao { get; set; }

        /// <summary>
        /// A - Ativo / I - Inativo
        /// </summary>
        public string Status { get; set; }

        #endregion

        public Laboratorio()
        {
            // Errors is never null, even before IsValid runs.
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // Replacing the dictionary drops errors from an earlier call, so a fixed name makes
            // the next call pass.
            Errors = new ErrorsDictionary();

            if (string.IsNullOrWhiteSpace(Nome))
                Errors.Add("Nome", "Informe o nome do laboratório.");

            return !Errors.HasErrors();
        }
    }
}
