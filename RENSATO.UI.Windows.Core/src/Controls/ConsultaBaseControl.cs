/*
 * Serves as a base list screen for DevExpress grids. A subclass gives it a view model and a
 * GridView, through the constructor or Iniciar, and AtualizarDados puts the view model's list into
 * the grid. The bar buttons act on the focused row: they call the view model, then reload the
 * list. Novo and Editar go through the detail control that the subclass creates. The Permite
 * properties show or hide the buttons. Restaurar also depends on the Ativos/Inativos toggle, and
 * AtualizarBotoes recalculates it whenever either changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Base das telas de consulta: a grade da subclasse, listada pelo view model, e a barra Novo,
    /// Editar, Excluir, Restaurar com a chave Ativos/Inativos. Novo e Editar abrem, numa janela, o
    /// detalhe que a subclasse dá em ObterComponenteDetalhe; ao fechá-la a lista é recarregada.
    /// </summary>
    public class ConsultaBaseControl : UserControlBase
    {
        /// <summary>
        /// Protected so subclasses can mark their fields. It reports against this control.
        /// </summary>
        protected ErrorProvider errProvider;

        private readonly Panel pnlBarra;
        private readonly SimpleButton btnNovo;
        private readonly SimpleButton btnEditar;
        private readonly SimpleButton btnExcluir;
        private readonly SimpleButton btnRestaurar;
        private readonly CheckBox chkInativos;

        private IViewModelConsulta _viewModel;
        private GridView _gridView;
        private bool _permiteRestaurar;
        private bool _permiteInserir;
        private bool _permiteEditar;
        private bool _permiteExcluir;
        private bool _exibirToggle;

        public ConsultaBaseControl()
        {
            errProvider = new ErrorProvider { ContainerControl = this };
            pnlBarra = new Panel { Name = "pnlBarra", Dock = DockStyle.Top, Height = 47 };
            // Each button is 80 wide with a 6 pixel gap, giving positions 8, 94, 180 and 266. The
            // toggle follows at 372.
            btnNovo = CriarBotao("btnNovo", "Novo", 8);
            btnEditar = CriarBotao("btnEditar", "Editar", 94);
            btnExcluir = CriarBotao("btnExcluir", "Excluir", 180);
            btnRestaurar = CriarBotao("btnRestaurar", "Restaurar", 266);
            btnRestaurar.Visible = false;
            chkInativos = new CheckBox
            {
                Name = "chkInativos",
                Appearance = System.Windows.Forms.Appearance.Button,
                Text = "Ativos",
                TextAlign = ContentAlignment.MiddleCenter,
                Size = new Size(80, 30),
                Location = new Point(372, 8),
                Visible = false
            };
            btnNovo.Click += delegate { Novo(); };
            btnEditar.Click += delegate { Editar(); };
            btnExcluir.Click += delegate { Excluir(); };
            btnRestaurar.Click += delegate { Restaurar(); };
            // CheckedChanged fires only when the value really changes, so setting StatusFiltro to
            // its current value does not reload.
            chkInativos.CheckedChanged += delegate
            {
                chkInativos.Text = chkInativos.Checked ? "Inativos" : "Ativos";
                AtualizarBotoes();
                AtualizarDados();
            };
            pnlBarra.Controls.AddRange(new Control[] { btnNovo, btnEditar, btnExcluir, btnRestaurar, chkInativos });
            Controls.Add(pnlBarra);
            // These setters make Novo, Editar and Excluir visible. Restaurar stays off until
            // PermiteRestaurar is set.
            PermiteInserir = true;
            PermiteEditar = true;
            PermiteExcluir = true;
        }

        /// <summary>
        /// This constructor sets no grid, so DefinirViewer is still needed before AtualizarDados
        /// loads anything.
        /// </summary>
        public ConsultaBaseControl(Sistema sistema, IViewModelConsulta viewModel)
            : this()
        {
            _Sistema = sistema;
            _viewModel = viewModel;
            base.Iniciar(sistema);
        }

        public bool PermiteInserir
        {
            get { return _permiteInserir; }
            // The chained assignment stores the flag and sets Visible to the same value.
            set { btnNovo.Visible = _permiteInserir = value; }
        }

        public bool PermiteEditar
        {
            get { return _permiteEditar; }
            set { btnEditar.Visible = _permiteEditar = value; }
        }

        public bool PermiteExcluir
        {
            get { return _permiteExcluir; }
            set { btnExcluir.Visible = _permiteExcluir = value; }
        }

        /// <summary>
        /// Restaurar aparece na lista de inativos quando permitido.
        /// </summary>
        public bool PermiteRestaurar
        {
            get { return _permiteRestaurar; }
            set
            {
                _permiteRestaurar = value;
                AtualizarBotoes();
            }
        }

        public bool PermiteVisualizarLogs { get; set; }

        /// <summary>Carrega a consulta quando o controle é exibido (045: a consulta de volumes do gerenciador).</summary>
        public bool CarregarDadosAoIniciar { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loads only if the flag was set before the control's first load.
            if (CarregarDadosAoIniciar)
                AtualizarDados();
        }

        /// <summary>
        /// Filtro de status da lista, dado pela chave Ativos/Inativos.
        /// </summary>
        public CRUDBaseFiltroStatus StatusFiltro
        {
            get { return chkInativos.Checked ? CRUDBaseFiltroStatus.Inativos : CRUDBaseFiltroStatus.Ativos; }
            set { chkInativos.Checked = value == CRUDBaseFiltroStatus.Inativos; }
        }

        /// <summary>
        /// The view model is set before the grid, so both are in place when a double-click arrives.
        /// </summary>
        public void Iniciar(Sistema sistema, IViewModelConsulta viewModel, GridView gridView)
        {
            base.Iniciar(sistema);
            _viewModel = viewModel;
            DefinirViewer(gridView);
        }

        public IViewModelConsulta ObterViewModel()
        {
            return _viewModel;
        }

        /// <summary>
        /// A grade da lista; um duplo clique nela edita a linha.
        /// </summary>
        public void DefinirViewer(GridView gridView)
        {
            // Passing the same grid again returns here, so the handler is never attached twice. A
            // replaced grid is detached and its double-clicks no longer edit.
            if (_gridView == gridView)
                return;
            if (_gridView != null)
                _gridView.DoubleClick -= GridView_DoubleClick;
            _gridView = gridView;
            if (_gridView != null)
                _gridView.DoubleClick += GridView_DoubleClick;
        }

        /// <summary>
        /// Com a chave visível a lista vem pelo filtro de status; sem ela, sem filtro.
        /// </summary>
        public void ExibirToggleAtivosInativos(bool exibir)
        {
            chkInativos.Visible = _exibirToggle = exibir;
            AtualizarBotoes();
        }

        public void AtualizarDados()
        {
            if (_viewModel == null || _gridView == null)
                return;
            // The DataSource is replaced on every call. With the toggle hidden, the unfiltered
            // ObterDados is used whatever StatusFiltro says.
            _gridView.GridControl.DataSource = _exibirToggle ? _viewModel.ObterDados(StatusFiltro) : _viewModel.ObterDados();
        }

        /// <summary>
        /// O detalhe do view model dado; a subclasse o cria.
        /// </summary>
        protected virtual DetalheBaseControl ObterComponenteDetalhe(IViewModelDetalhe viewModel)
        {
            // Null by default, so Novo and Editar open nothing and reload nothing until a subclass
            // overrides this.
            return null;
        }

        public void Novo()
        {
            // The new object from CriarObjeto is wrapped in a detail view model and set to
            // Criacao, so the detail knows it is inserting.
            IViewModelDetalhe viewModel = _viewModel.ObterViewModelDetalhe(_viewModel.CriarObjeto());
            viewModel.Modo = ModoDetalhe.Criacao;
            AbrirDetalhe(viewModel, "Incluir");
        }

        public void Editar()
        {
            // With no focused row, the warning comes from ObterRegistroSelecionado and nothing
            // opens.
            object registro = ObterRegistroSelecionado();
            if (registro == null)
                return;
            IViewModelDetalhe viewModel = _viewModel.ObterViewModelDetalhe(registro);
            viewModel.Modo = ModoDetalhe.Edicao;
            AbrirDetalhe(viewModel, "Editar");
        }

        public void Excluir()
        {
            object registro = ObterRegistroSelecionado();
            if (registro == null)
                return;
            // Any answer other than Yes, including closing the box, leaves the record alone.
            if (MessageBox.Show("Deseja excluir o registro selecionado?", Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _viewModel.Excluir(registro);
            AtualizarDados();
        }

        public void Restaurar()
        {
            object registro = ObterRegistroSelecionado();
            if (registro == null)
                return;
            // Unlike Excluir, Restaurar asks for no confirmation.
            _viewModel.Restaurar(registro);
            AtualizarDados();
        }

        private object ObterRegistroSelecionado()
        {
            // A negative FocusedRowHandle means no data row has focus, which is treated the same
            // as no grid at all.
            object registro = _gridView == null || _gridView.FocusedRowHandle < 0 ? null : _gridView.GetRow(_gridView.FocusedRowHandle);
            if (registro == null)
                IPMessageBox.Show("Selecione um registro.", IPMessageBoxIcon.Warning);
            return registro;
        }

        private void AbrirDetalhe(IViewModelDetalhe viewModel, string acao)
        {
            DetalheBaseControl detalhe = ObterComponenteDetalhe(viewModel);
            if (detalhe == null)
                return;
            // Disposing the host form also disposes the detail control inside it, so
            // ObterComponenteDetalhe must return a new control on each call.
            using (var form = new Form())
            {
                form.Text = acao;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                // The window's client area takes the detail's designed size before the detail is
                // docked to fill it.
                form.ClientSize = detalhe.Size;
                detalhe.Dock = DockStyle.Fill;
                form.Controls.Add(detalhe);
                form.ShowDialog(FindForm());
            }
            // The list reloads however the window was closed, so saves made in the detail show up.
            AtualizarDados();
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // Hiding Editar through PermiteEditar also turns off editing by double-click.
            if (PermiteEditar)
                Editar();
        }

        private void AtualizarBotoes()
        {
            // Example: when allowed and the toggle is visible, Restaurar shows only under
            // Inativos. When allowed and the toggle is hidden, it always shows.
            btnRestaurar.Visible = _permiteRestaurar && (!_exibirToggle || chkInativos.Checked);
        }

        private static SimpleButton CriarBotao(string nome, string texto, int x)
        {
            return new SimpleButton { Name = nome, Text = texto, Size = new Size(80, 30), Location = new Point(x, 8) };
        }
    }
}
