/*
 * Edits one dynamic report. It shows the report's name for editing, its data source name, its
 * read-only query and a list of its filters, and it can save or preview the report. The
 * constructor builds the layout in code and fills the fields from the DTO. Gravar writes the
 * edited name into that same DTO instance and saves it through RelatorioDinamicoService, keeping
 * the returned id. Visualizar opens the filters screen in a dialog over the same DTO, so it sees
 * the current name and id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Relatorio.Dinamico.Resources;
using RENSATO.UI.Windows.Relatorio.Dinamico.Services;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls
{
    /// <summary>
    /// Gestão de um relatório dinâmico: seu nome, sua fonte de dados e seus filtros; grava o
    /// relatório e abre os filtros para visualizá-lo.
    /// </summary>
    public class GestaoRelatorioDinamicoControl : UserControlBase
    {
        private readonly RelatorioDTO _Relatorio;
        private readonly TextBox txtNome = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtQuery = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        private readonly ListBox lstFiltros = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button btnGravar = new Button { Text = "Gravar", Dock = DockStyle.Right, Width = 100 };
        private readonly Button btnVisualizar = new Button { Dock = DockStyle.Right, Width = 100 };

        public string UrlLinkRelatorio { get; set; }

        public GestaoRelatorioDinamicoControl(Sistema sistema, RelatorioDTO relatorio) : base(sistema)
        {
            _Relatorio = relatorio;
            Size = new System.Drawing.Size(640, 360);

            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            btnVisualizar.Text = Strings.VisualizarRelatorio;
            // Preview needs a saved report. A report with no Id starts with the button disabled,
            // and only a successful save enables it.
            btnVisualizar.Enabled = relatorio.Id.HasValue;
            botoes.Controls.Add(btnGravar);
            botoes.Controls.Add(btnVisualizar);

            // Docked controls are added in reverse of their screen order, because the last-added
            // one is docked first. The buttons panel takes the bottom, the "Nome" label takes the
            // top, and the other Top controls stack below it. The Fill list, added first, gets
            // whatever space is left.
            Controls.Add(lstFiltros);
            Controls.Add(new Label { Text = Strings.LabelFiltros, Dock = DockStyle.Top });
            Controls.Add(txtQuery);
            Controls.Add(new Label { Text = Strings.CadastroDataSource + ": " + relatorio.NomeDataSource, Dock = DockStyle.Top, AutoSize = false });
            Controls.Add(txtNome);
            Controls.Add(new Label { Text = "Nome", Dock = DockStyle.Top });
            Controls.Add(botoes);

            txtNome.Text = relatorio.Nome;
            txtQuery.Text = relatorio.Query;
            // Filters are listed by Ordem as "Descricao (Identificador)", with " *" added for
            // required ones. For example, a required filter "Unidade" of type "Lista" shows as
            // "Unidade (Lista) *". A null Tipo leaves the parentheses empty.
            if (relatorio.Filtros != null)
                lstFiltros.Items.AddRange(relatorio.Filtros.OrderBy(f => f.Ordem)
                    .Select(f => string.Format("{0} ({1}){2}", f.Descricao, f.Tipo?.Identificador, f.Obrigatorio ? " *" : "")).ToArray());

            btnGravar.Click += btnGravar_Click;
            btnVisualizar.Click += btnVisualizar_Click;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops with a warning before the DTO is touched.
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                IPMessageBox.Show(Strings.GestaoRelatoriosDimanicos, Strings.ErroNomeRelatorio, IPMessageBoxIcon.Warning);
                return;
            }
            // The name is written into the DTO before the service call, so it stays changed even
            // if the save throws.
            _Relatorio.Nome = txtNome.Text;
            try
            {
                var resultado = RelatorioDinamicoService.GravarRelatorio(_Sistema, _Relatorio);
                // Storing the returned id lets later saves and the preview dialog work on the
                // saved report.
                _Relatorio.Id = resultado.Value;
                btnVisualizar.Enabled = true;
                IPMessageBox.Show(Strings.GestaoRelatoriosDimanicos, Strings.RelatorioSalvo, IPMessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // Any failure during the save is shown as an error with the exception attached.
                // The button state and any earlier id are left as they were.
                IPMessageBox.Show(Strings.GestaoRelatoriosDimanicos, erro.Message, IPMessageBoxIcon.Error, erro);
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // The using block disposes the filters control once the modal dialog returns.
            using (var frm = new FiltrosRelatorioDinamicoControl(_Sistema, _Relatorio))
            {
                // The control hides its own title label, and the report name is passed to the
                // dialog settings instead.
                frm.EsconderLabelTitulo();
                UserControlFactory.ShowDialog(frm, new UserControlSettings(_Relatorio.Nome) { StartPosition = FormStartPosition.CenterScreen });
            }
        }
    }
}
