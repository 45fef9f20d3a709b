/*
 * Carries the data that the SUS outpatient care form prints: the clinic's name, code and address,
 * and the patient's identity, birth, age, sex and address. Every member is a plain settable
 * property filled by the caller.
 */
using System;
using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Dados da ficha de atendimento ambulatorial do SUS: a unidade (clínica) e o paciente
    /// (FichaDeAtendimentoAmbulatorialSUSReport).
    /// </summary>
    public class FichaDeAtendimentoAmbulatorialDTO
    {
        public string ClinicaNome { get; set; }
        public string ClinicaCodigo { get; set; }
        public string ClinicaEndereco { get; set; }
        public string ClinicaMunicipio { get; set; }
        public string ClinicaUF { get; set; }
        public string PacienteNome { get; set; }
        public string PacienteCNS { get; set; }
        public DateTime? PacienteNascimento { get; set; }
        /// <summary>
        /// Age is stored apart from the birth date; nothing here derives one from the other.
        /// </summary>
        public int? PacienteIdade { get; set; }
        public Sexo? PacienteSexo { get; set; }
        public string PacienteEndereco { get; set; }
        public string PacienteBairro { get; set; }
        public string PacienteMunicipio { get; set; }
        public string PacienteUF { get; set; }
    }
}
