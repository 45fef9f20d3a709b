/*
 * Describes a patient's record volume: its situation, its status, its default location, who is
 * responsible for it, and who created and last changed it and when; Clone gives a shallow copy.
 */
using System;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Um volume do prontuário de um paciente, guardado no seu local padrão (cadastro do SAME).
    /// </summary>
    public class ProntuarioVolume
    {
        public int Id { get; set; }
        public string Identificacao { get; set; }
        public Paciente Paciente { get; set; }
        public ProntuarioVolumeSituacao Situacao { get; set; }
        /// <summary>A - Ativo / I - Inativo</summary>
        public string Status { get; set; }
        public ProntuarioLocalDTO LocalPadrao { get; set; }
        public RENSATO.Entities.Seguranca.Gemed.Usuario UsuarioResponsavel { get; set; }
        public RENSATO.Entities.Seguranca.Gemed.Usuario UsuarioCriacao { get; set; }
        public RENSATO.Entities.Seguranca.Gemed.Usuario UsuarioModificacao { get; set; }
        public DateTime DataHoraCriacao { get; set; }
        public DateTime DataHoraModificacao { get; set; }

        /// <summary>
        /// The copy comes back as object, so callers must cast it to ProntuarioVolume.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies only references, so the copy shares Paciente, LocalPadrao and
            // the Usuario objects with the original.
            return MemberwiseClone();
        }
    }
}
