/*
 * Holds a patient's informed consent term: the professional, diagnosis and protocol it covers,
 * free-text medications and adverse reactions, and the name and document of the responsible
 * person.
 */
using System;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Termo de consentimento informado do paciente; Sequencia é nula até ser gravado.
    /// </summary>
    public class ConsentimentoInformado
    {
        public int? Sequencia { get; set; }
        public DateTime Data { get; set; }
        public Paciente Paciente { get; set; }
        public Profissional Profissional { get; set; }
        public Diagnostico Diagnostico { get; set; }
        /// <summary>
        /// Despite its plural name, this holds one Protocolo; ProtocolosMedicamentos is plain text.
        /// </summary>
        public Protocolo Protocolos { get; set; }
        public string ProtocolosMedicamentos { get; set; }
        public string ReacoesAdversas { get; set; }
        public string Responsavel { get; set; }
        public string ResponsavelDocumento { get; set; }
    }
}
