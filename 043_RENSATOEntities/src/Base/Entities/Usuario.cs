/*
 * Holds a user account: login and display names, Senha and Hash as text, an optional DataSenha,
 * and text Admin and Status flags. IsValid clears Errors and returns true without checking any
 * field.
 */
using Newtonsoft.Json;
using System;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Usuario : IValidate
    {
        public int IdUsuario { get; set; }
        public string NomeUsuario { get; set; }
        public string Nome { get; set; }
        public string Senha { get; set; }
        /// <summary>
        /// Null when no date is set, instead of DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> DataSenha { get; set; }
        public string Admin { get; set; }
        public string Status { get; set; }
        public string Hash { get; set; }

        #region Structural 
        public Usuario()
        {
            Errors = new Validation.ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            Errors = new Validation.ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
