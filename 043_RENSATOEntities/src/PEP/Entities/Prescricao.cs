/*
 * Holds a patient's prescription: its number and identification, date, status and detail text, the
 * patient, the agenda slot it belongs to, and the pharmacy professional who signed it with the
 * date of that signature.
 */
using System;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Prescrição do paciente, com o horário da agenda em que será feita.
    /// </summary>
    public class Prescricao
    {
        public Prescricao()
        {
        }

        /// <summary>
        /// Sets only the number; every other member keeps its default, so Paciente and Agenda stay
        /// null.
        /// </summary>
        public Prescricao(int id)
        {
            IdPrescricao = id;
        }

        /// <summary>
        /// This is the value written to JSON; the Id alias reads and writes this same field but is
        /// left out of JSON.
        /// </summary>
        public int IdPrescricao { get; set; }
        /// <summary>O mesmo IdPrescricao.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Id { get => IdPrescricao; set => IdPrescricao = value; }
        public string Identificacao { get; set; }
        public DateTime Data { get; set; }
        public PrescricaoSituacao Situacao { get; set; }
        public string SituacaoDetalhe { get; set; }
        public Paciente Paciente { get; set; }
        public Agenda Agenda { get; set; }
        public Profissional ProfissionalFarmaciaAssinou { get; set; }
        /// <summary>
        /// Nullable, so a prescription can carry no pharmacy signature date.
        /// </summary>
        public DateTime? DataAssinaturaFarmacia { get; set; }
    }
}
