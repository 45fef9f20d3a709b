/*
 * Builds a printable sheet for one volume request entirely in code. A header band with four text
 * lines is read from the request once. A detail band repeats for each element of
 * solicitacao.Volumes, which becomes the report's DataSource. Rotulo places the header lines at
 * fixed tops, and Campo binds each detail cell to a property path.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using RENSATO.Entities.Gemed.PEP.DTO;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Folha de uma solicitação de volumes para o arquivo separar: o cabeçalho da solicitação
    /// e uma linha por volume pedido (paciente, volume, local atual, situação).
    /// </summary>
    public class ProntuarioSolicitacaoImpressaoVolumesReport : XtraReport
    {
        public ProntuarioSolicitacaoImpressaoVolumesReport(Sistema sistema, ProntuarioSolicitacaoDTO solicitacao)
        {
            // A height of 90 holds four 20-tall lines placed at tops 0, 20, 40 and 60.
            var cabecalho = new ReportHeaderBand { HeightF = 90F };
            cabecalho.Controls.Add(Rotulo("Solicitação de Volumes de Prontuário nº " + solicitacao.Id, 0F));
            cabecalho.Controls.Add(Rotulo("Solicitante: " + solicitacao.UsuarioSolicitante + "   Data: " + solicitacao.DataHoraSolicitacao.ToString("dd/MM/yyyy HH:mm"), 20F));
            // When LocalDestinoNome is null, the requesting user's name is printed as the
            // destination.
            cabecalho.Controls.Add(Rotulo("Origem: " + solicitacao.LocalOrigemNome + "   Destino: " + (solicitacao.LocalDestinoNome ?? solicitacao.UsuarioSolicitante), 40F));
            // A request without a return date prints "-" in its place.
            cabecalho.Controls.Add(Rotulo("Devolução prevista: " + (solicitacao.DataHoraDevolucao.HasValue ? solicitacao.DataHoraDevolucao.Value.ToString("dd/MM/yyyy") : "-") + "   Situação: " + solicitacao.SituacaoDescricao, 60F));

            var detalhe = new DetailBand { HeightF = 20F };
            // Cells are 20 tall and sit side by side: 0+250=250, 250+120=370, 370+160=530,
            // 530+120=650, which matches the width of the 650-wide header lines.
            detalhe.Controls.Add(Campo("ProntuarioVolume.NomePaciente", 0F, 250F));
            detalhe.Controls.Add(Campo("ProntuarioVolume.Identificacao", 250F, 120F));
            detalhe.Controls.Add(Campo("ProntuarioVolume.LocalAtual", 370F, 160F));
            detalhe.Controls.Add(Campo("SituacaoDescricao", 530F, 120F));

            Bands.AddRange(new Band[] { cabecalho, detalhe });
            DataSource = solicitacao.Volumes;
        }

        private static XRLabel Rotulo(string texto, float topo)
        {
            return new XRLabel { Text = texto, LocationFloat = new PointFloat(0F, topo), SizeF = new SizeF(650F, 20F) };
        }

        private static XRLabel Campo(string campo, float esquerda, float largura)
        {
            var label = new XRLabel { LocationFloat = new PointFloat(esquerda, 0F), SizeF = new SizeF(largura, 20F) };
            // With no data source given, the binding resolves the path against the report's
            // DataSource, so each row reads its own volume.
            label.DataBindings.Add("Text", null, campo);
            return label;
        }
    }
}
