/*
 * Gives a search box that picks a patient from a dialog. Pesquisar fetches the full patient list
 * on each call and shows it in a modal window, filtered as the name is typed. Confirming with a
 * selected row makes that patient the ObjetoSelecionado. The base's ObjetoSelecionadoAlterado is
 * passed on as ValorAlterado.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Caixa de pesquisa de paciente: o botão abre a lista de pacientes (GET Paciente/RecuperarPacientes),
    /// filtrada pelo nome digitado; a escolha passa a ser o ObjetoSelecionado e avisa ValorAlterado.
    /// </summary>
    public class TextBoxPesquisaPacienteOncoControl : TextBoxPesquisaControlBase<Entities.Gemed.Base.Entities.Paciente, int>
    {
        public event EventHandler ValorAlterado;

        public TextBoxPesquisaPacienteOncoControl()
        {
            // Every notification from the base is passed on with this control as sender and empty
            // event arguments.
            ObjetoSelecionadoAlterado += (s, e) => ValorAlterado?.Invoke(this, EventArgs.Empty);
        }

        public bool ApresentarToolTip { get; set; }
        public bool EsconderBotaoLimpar { get; set; }
        public bool EsconderBotaoPesquisar { get; set; }
        public bool Obrigatorio { get; set; }
        public bool PermiteDigitar { get; set; }
        public bool PermiteTextoLivre { get; set; }
        public bool SomenteLeitura { get; set; }
        public TipoDisparoEventoAlteracaoEnum TipoDisparoEventoAlteracao { get; set; }

        public bool PossuiObjetoSelecionado
        {
            get { return ObjetoSelecionado != null; }
        }

        public void Setar(Entities.Gemed.Base.Entities.Paciente paciente)
        {
            // Goes through the same property as the dialog, so the base's change notification
            // applies here too.
            ObjetoSelecionado = paciente;
        }

        public override DialogResult Pesquisar()
        {
            HttpClientRequest request = HttpClientTask.CreateRequest(_Sistema, "Paciente", "RecuperarPacientes", HttpMethod.GET);
            if (request.HasError)
            {
                // On failure the details go into the message, Cancel is returned and the current
                // selection is kept.
                IPMessageBox.Show("Ocorreu um erro ao pesquisar os pacientes.", IPMessageBoxIcon.Error, request.ErrorMessage);
                return DialogResult.Cancel;
            }

            // A null result becomes an empty list, so the filter below always has a list to work
            // on.
            var pacientes = JSONUtil.Deserialize<List<Entities.Gemed.Base.Entities.Paciente>>(request.Result) ?? new List<Entities.Gemed.Base.Entities.Paciente>();
            using (var form = new Form { Text = "Pesquisa de Paciente", ClientSize = new Size(400, 320), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                // The search field starts with the text already typed in the control.
                var txtNome = new TextBox { Location = new Point(12, 12), Size = new Size(376, 20), Text = TextoInformado };
                var lista = new ListBox { Location = new Point(12, 40), Size = new Size(376, 232), DisplayMember = "Nome" };
                var btnOk = new Button { Text = "OK", Location = new Point(232, 284), Size = new Size(75, 25), DialogResult = DialogResult.OK };
                var btnCancelar = new Button { Text = "Cancelar", Location = new Point(313, 284), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
                Action filtrar = () =>
                {
                    // Matches a case-insensitive substring of the trimmed text. An empty filter
                    // matches every patient, and a patient with a null Nome matches only the empty
                    // filter. Example: typing " an " searches for "an" and matches "AN" as well.
                    lista.DataSource = pacientes.Where(p => (p.Nome ?? "").IndexOf(txtNome.Text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                };
                txtNome.TextChanged += delegate { filtrar(); };
                // A double-click closes the window with OK even when no row is selected, and that
                // case is handled below.
                lista.DoubleClick += delegate { form.DialogResult = DialogResult.OK; };
                // Filled once before showing, so the list is not empty before the first keystroke.
                filtrar();
                form.Controls.AddRange(new Control[] { txtNome, lista, btnOk, btnCancelar });
                form.AcceptButton = btnOk;
                form.CancelButton = btnCancelar;

                DialogResult resultado = form.ShowDialog(this);
                // An OK with no selected row still returns OK but leaves ObjetoSelecionado
                // unchanged.
                if (resultado == DialogResult.OK && lista.SelectedItem != null)
                    ObjetoSelecionado = (Entities.Gemed.Base.Entities.Paciente)lista.SelectedItem;
                return resultado;
            }
        }
    }
}
