using System;
using RENSATO.Entities.Gemed.Assistencial.enums;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Assistencial
{
    /// <summary>
    /// Solicitação de atendimento de uma categoria profissional para uma prescrição; o servidor devolve em Errors o que recusou.
    /// </summary>
    public class SolicitacaoAtendimento : IValidate
    {
        public int IdSolicitacaoAtendimento { get; set; }
        public DateTime Data { get; set; }
        public Prescricao Prescricao { get; set; }
        public ProfissionalCategoria Categoria { get; set; }
        public Profissional Profissional { get; set; }
        public Agenda Agenda { get; set; }
        public SolicitacaoSituacao Situacao { get; set; }
        public string SituacaoDescricao { get; set; }
        public string Observacao { get; set; }
        public SolicitacaoAtendimentoEvolucao Evolucao { get; set; }
        public IErrorsDictionary Errors { get; set; } = new ErrorsDictionary();

        public bool IsValid()
        {
            return Errors == null || !Errors.HasErrors();
        }
    }

    /// <summary>
    /// A evolução registrada para a solicitação (IdQuestResposta 0 enquanto não há).
    /// </summary>
    public class SolicitacaoAtendimentoEvolucao
    {
        public int IdQuestResposta { get; set; }
        public DateTime Data { get; set; }
        public string NomeProfissional { get; set; }
    }
}
