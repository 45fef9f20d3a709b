using DevExpress.XtraReports.UI;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using RENSATO.UI.Windows.Relatorio.Estatistica.Reports;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.RelacaoPacientePorCID
{
    /// <summary>
    /// Relação de pacientes por CID: os pacientes de cada CID (nome, telefone, idade, sexo, situação, cidade e
    /// primeira prescrição), o total de cada CID e o total geral, com o título e o filtro que a tela montou.
    /// </summary>
    public class RelacaoPacientePorCIDReport : RENSATO.UI.Windows.Core.Relatorios.Inherited_RelTemplate
    {
        public RelacaoPacientePorCIDReport(Sistema sistema, FiltroPacientePorCIDDTO filtro)
            : base(sistema)
        {
            this.TituloRelatorio = filtro.TituloRelatorio;
            this.FiltroRelatorio = filtro.FiltroRelatorio;

            var grupo = new GroupHeaderBand { Name = "GroupHeaderCID" };
            grupo.GroupFields.Add(new GroupField("CID.Codigo"));
            RelatorioColunas.Linha(grupo, 0, ("CID:", 40), ("=CID.Resumo", 660));
            RelatorioColunas.Linha(grupo, 20, ("Paciente", 220), ("Telefone", 110), ("Idade", 50), ("Sexo", 80), ("Situação", 70), ("Cidade", 120), ("1ª Prescrição", 90));
            RelatorioColunas.Linha(this.Detail, 0, ("=Paciente.Nome", 220), ("=Paciente.Fone", 110), ("=Paciente.Idade", 50), ("=Paciente.SexoPaciente", 80),
                ("=Paciente.SituacaoPaciente", 70), ("=Paciente.Cidade.Descricao", 120), ("=DataPrimeiraPrescricao|{0:dd/MM/yyyy}", 90));
            var rodapeGrupo = new GroupFooterBand { Name = "GroupFooterCID" };
            RelatorioColunas.Total(rodapeGrupo, 0, "Pacientes no CID:", "Paciente.IdPaciente", SummaryRunning.Group, SummaryFunc.Count);
            var rodape = new ReportFooterBand { Name = "ReportFooter" };
            RelatorioColunas.Total(rodape, 0, "Total de pacientes:", "Paciente.IdPaciente", SummaryRunning.Report, SummaryFunc.DCount);
            this.Bands.AddRange(new Band[] { grupo, rodapeGrupo, rodape });

            this.DataSource = filtro.Dados;
        }
    }
}
