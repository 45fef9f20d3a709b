/*
 * Builds a consent report by filling the @ tokens in two template labels, Text1 and Text2, with
 * values from one ConsentimentoInformado. The constructor first creates the labels and loads their
 * text from resources, then stores the record, sets the title and runs the token replacement.
 */
using System;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.UI.Windows.PEP.Consentimento.Relatorios
{
    public partial class ConsentimentoV4 : RENSATO.UI.Windows.Core.Relatorios.Inherited_RelTemplate
    {
        /// <summary>
        /// Holds the record whose fields fill the tokens. It is set once in the constructor and
        /// read only by Replace.
        /// </summary>
        private readonly ConsentimentoInformado _consentimento;

        public ConsentimentoV4(ValreNia.Sistema.Sistema sistema,
            ConsentimentoInformado consentimento)
            : base(sistema)
        {
            // Must run before Replace, because it creates Text1 and Text2 and loads their template
            // text.
            InitializeComponent();

            _consentimento = consentimento;
            TituloRelatorio = resRelatorio.TituloV4;

            // Runs last, so the text is filled once at construction. Later changes to the record
            // don't reach the labels.
            Replace();
        }

        /// <summary>
        /// Runs once, so the tokens in each template are gone after the first call. Null values
        /// remove their token instead of failing. @ProtocoloMedicamento is replaced before
        /// @Protocolo, which is its prefix.
        /// </summary>
        private void Replace()
        {
            // If Documento.Descricao is null, @Documento falls back to the patient's CPF.
            Text1.Text = Text1.Text.Replace("@Paciente", _consentimento.Paciente.Nome)
                .Replace("@Documento", _consentimento.Paciente.Documento.Descricao ?? _consentimento.Paciente.CPF)
                .Replace("@Responsavel", _consentimento.Responsavel)
                .Replace("@RespDocumento", _consentimento.ResponsavelDocumento)
                .Replace("@ProtocoloMedicamento", _consentimento.ProtocolosMedicamentos)
                .Replace("@Protocolo", _consentimento.Protocolos.Descricao)
                .Replace("@Diagnostico", _consentimento.Diagnostico.Descricao)
                .Replace("@Reacoes", _consentimento.ReacoesAdversas)
                .Replace("@Profissional", _consentimento.Profissional.Nome);

            // @Endereco joins street and number with a space, so "Rua A" and "12" give "Rua A 12".
            // @Data is today's date as dd/MM/yyyy.
            Text2.Text = Text2.Text.Replace("@Paciente", _consentimento.Paciente.Nome)
                .Replace("@Documento", _consentimento.Paciente.Documento.Descricao ?? _consentimento.Paciente.CPF)
                .Replace("@Responsavel", _consentimento.Responsavel)
                .Replace("@RespDocumento", _consentimento.ResponsavelDocumento)
                .Replace("@Endereco", $"{_consentimento.Paciente.Endereco.Descricao} {_consentimento.Paciente.Endereco.Numero}")
                .Replace("@Idade", Convert.ToString(_consentimento.Paciente.Idade))
                .Replace("@Cidade", _consentimento.Paciente.Cidade.Descricao)
                .Replace("@Sexo", _consentimento.Paciente.Sexo)
                .Replace("@Telefone", _consentimento.Paciente.Fone)
                .Replace("@Data", $"{DateTime.Now.Date:dd/MM/yyyy}");
        }
    }
}
