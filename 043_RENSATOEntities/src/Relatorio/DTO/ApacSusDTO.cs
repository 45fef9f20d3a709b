/*
 * Carries the flat data that one APAC report prints for an authorization: its number, the clinic,
 * the patient's identity, contact and address, the requested procedure and quantity, the main CID
 * with clinical indication and notes, the requesting professional, and the request, authorization
 * and validity dates. Every member is a plain settable property, so a caller fills them and
 * nothing here checks or derives any value.
 */
using System;
using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Dados do laudo de APAC do SUS de uma autorização: estabelecimento, paciente, procedimento,
    /// justificativa, solicitante e autorização (ApacSUSReport).
    /// </summary>
    public class ApacSusDTO
    {
        public string NumeroApac { get; set; }
        public string ClinicaNome { get; set; }
        public string ClinicaCNES { get; set; }
        public string PacienteNome { get; set; }
        public string PacienteProntuario { get; set; }
        public string PacienteCNS { get; set; }
        /// <summary>
        /// Birth date and sex are nullable, so an unknown value stays null instead of taking a
        /// default.
        /// </summary>
        public DateTime? PacienteNascimento { get; set; }
        public Sexo? PacienteSexo { get; set; }
        public string PacienteNomeMae { get; set; }
        public string PacienteTelefone { get; set; }
        public string PacienteEndereco { get; set; }
        public string PacienteMunicipio { get; set; }
        public string PacienteUF { get; set; }
        public string PacienteCEP { get; set; }
        public string ProcedimentoCodigo { get; set; }
        public string ProcedimentoNome { get; set; }
        /// <summary>
        /// Not nullable, so an unset quantity reads as 0.
        /// </summary>
        public int ProcedimentoQuantidade { get; set; }
        public string CIDPrincipal { get; set; }
        public string IndicacaoClinica { get; set; }
        public string Observacao { get; set; }
        public string ProfissionalNome { get; set; }
        public string ProfissionalDocumento { get; set; }
        /// <summary>
        /// All three dates are nullable and may be left empty.
        /// </summary>
        public DateTime? DataSolicitacao { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public DateTime? ValidadeFim { get; set; }
    }
}
