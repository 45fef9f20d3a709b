/*
 * Shows pending referrals in a grid filtered by a date range, and lets the user schedule or cancel
 * the focused one. Iniciar must run before the control loads: it stores the system handle, filter
 * and clinic/unit IDs, and copies any filter dates into the date editors. OnLoad then runs two
 * POST queries to the Encaminhamento service, one for the list and one for the open-referral
 * total, but only if both system and filter are set. CarregarEncaminhamentos writes the editor
 * dates back into the shared filter before querying. A confirmed schedule or cancel dialog sets
 * AlterouDados and reruns both queries.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Common;
using RENSATO.UI.Windows.PEP.Encaminhamentos.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.PEP.Encaminhamentos.UserControls
{
    public partial class UCEncaminhamentosPendentes : Core.Forms.UserControlBase
    {
        #region Propriedades

        /// <summary>
        /// CarregarEncaminhamentos overwrites this filter's dates with the editor values before
        /// every list query.
        /// </summary>
        public FiltroEncaminhamentosDTO _Filtro { get; set; }
        public int IdClinica { get; set; }
        public int IdUnidadeAtendimento { get; set; }

        /// <summary>
        /// Showing or hiding this column shows or hides the only link in the grid that starts
        /// scheduling.
        /// </summary>
        public bool PermitirAgendar
        {
            get => colAgendar.Visible;
            set => colAgendar.Visible = value;
        }

        public bool PermitirCancelar
        {
            get => colCancelar.Visible;
            set => colCancelar.Visible = value;
        }

        /// <summary>
        /// Becomes true only after a schedule or cancel dialog returns OK. Nothing in this control
        /// sets it back to false.
        /// </summary>
        public bool AlterouDados { get; private set; }

        #endregion Propriedades

        #region Construtor

        public UCEncaminhamentosPendentes()
        {
            InitializeComponent();
        }

        #endregion Construtor

        #region Métodos públicos

        /// <summary>
        /// The filter must not be null, because its dates are read at once. A null date leaves its
        /// editor empty, so the first query sends null for that bound.
        /// </summary>
        public void Iniciar(ValreNia.Sistema.Sistema sistema,
                            FiltroEncaminhamentosDTO filtro,
                            int idClinica,
                            int idUnidadeAtendimento)
        {
            _Sistema = sistema;
            _Filtro = filtro;
            IdClinica = idClinica;
            IdUnidadeAtendimento = idUnidadeAtendimento;

            if (_Filtro.DataInicio.HasValue)
                dateEditPeriodoInicio.DateTime = _Filtro.DataInicio.Value;
            if (_Filtro.DataFim.HasValue)
                dateEditPeriodoFim.DateTime = _Filtro.DataFim.Value;
        }

        #endregion Métodos públicos

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without this guard, a control that has not been through Iniciar would try to query
            // with no system or filter.
            if (_Sistema != null && _Filtro != null)
            {
                CarregarEncaminhamentos();

                CarregarNumeroTotal();
            }

        }

        #endregion Overrides

        #region Métodos privados

        private void CarregarNumeroTotal()
        {
            // The total ignores the start date and uses only the end date. It therefore counts
            // every open referral up to that end. In OnLoad it runs after CarregarEncaminhamentos,
            // so it sees the end date just taken from the editor.
            var filtroNumeroPendentes = new FiltroEncaminhamentosDTO { DataInicio = null, DataFim = _Filtro.DataFim };

            var requestTotal = RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "Encaminhamento", "RecuperarQuantidadeDeEncaminhamentosAbertos", RENSATO.Core.Http.HttpMethod.POST, RENSATO.Core.JSON.JSONUtil.Serialize(filtroNumeroPendentes));
            if (requestTotal.HasError)
            {
                txtEncaminhamentosPendentes.Text = string.Empty;

                IPMessageBox.Show("Ocorreu um erro ao tentar carregar o número total de encaminhamentos pendentes. Entre em contato com o setor de suporte.", IPMessageBoxIcon.Error, requestTotal.ErrorMessage);

                return;
            }

            int totalEncaminhamentos = RENSATO.Core.JSON.JSONUtil.Deserialize<int>(requestTotal.Result);

            txtEncaminhamentosPendentes.Text = totalEncaminhamentos.ToString();

        }

        private void CarregarEncaminhamentos()
        {
            // Checking EditValue keeps an empty editor as null instead of reading a DateTime from
            // it.
            _Filtro.DataInicio = dateEditPeriodoInicio.EditValue != null ? (DateTime?)dateEditPeriodoInicio.DateTime : null;
            _Filtro.DataFim = dateEditPeriodoFim.EditValue != null ? (DateTime?)dateEditPeriodoFim.DateTime : null;

            var request = RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "Encaminhamento", "RecuperarEncaminhamentosAbertos", RENSATO.Core.Http.HttpMethod.POST, RENSATO.Core.JSON.JSONUtil.Serialize(_Filtro));
            if (request.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar os encaminhamentos em aberto.", IPMessageBoxIcon.Error, request.ErrorMessage);
                return;
            }

            // The deserialized list replaces the binding source as the grid's data. Columns still
            // bind by FieldName, and nested paths such as Paciente.Nome work the same way.
            gridControlEncaminhamentos.DataSource = RENSATO.Core.JSON.JSONUtil.Deserialize<List<Encaminhamento>>(request.Result);

        }

        #endregion Métodos privados

        private void gridViewEncaminhamentos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no focused row, for example on an empty list, the cast gives null and the memo
            // is cleared.
            var encaminhamento = gridViewEncaminhamentos.GetRow(gridViewEncaminhamentos.FocusedRowHandle) as Encaminhamento;

            memoEditInstrucaoAgendamento.Text = encaminhamento?.InstrucaoAgendamento;
        }

        private void repositoryItemHyperLinkAgendar_Click(object sender, EventArgs e)
        {
            // Recupera o encaminhamento a ser agendado
            var encaminhamento = gridViewEncaminhamentos.GetRow(gridViewEncaminhamentos.FocusedRowHandle) as Encaminhamento;

            // ID do profissional que deve ser enviado para abertura da agenda
            int idProfissionalLogado = 0;

            // Quando o tipo do encaminhamento for para um convênio, recuperar o profissional logado e enviar para abertura da agenda
            if (encaminhamento.Tipo == TipoEncaminhamento.Convenio)
            {
                // For convênio referrals, the category enum is rebuilt from the identifier of the
                // professional's category before the referral is handed to the agenda form.
                encaminhamento.Categoria = EnumUtils<CategoriaProfissional>.FromValue(encaminhamento.ProfissionalCategoria.Identificador);

                // If loading the logged-in professional fails, a message is shown but scheduling
                // continues with resource ID 0.
                ProfissionalDataService.ObterProfissionalLogado(_Sistema).Match(profissional =>
                {
                    idProfissionalLogado = profissional.Id;
                    encaminhamento.Profissional = profissional;
                }, erro => { IPMessageBox.Show(erro.Error, IPMessageBoxIcon.Error); });
            }
            else
            {
                // Other types use the target professional's ID, or 0 when the referral has no
                // target professional.
                idProfissionalLogado = encaminhamento.PossuiProfissionalPara ? encaminhamento.Profissional.IdProfissional : 0;
            }

            var parametros = new ValreNia.Sistema.Parametros();
            var parametrosRetorno = new ValreNia.Sistema.Parametros();

            // Start and end both use the referral date, and DataEncaminhar.Data must have a value.
            // The weekday goes as the enum's name: a Monday date sends "Monday".
            parametros.pAddItemDados(@"DataHoraIni", encaminhamento.DataEncaminhar.Data.Value);
            parametros.pAddItemDados(@"DataHoraFim", encaminhamento.DataEncaminhar.Data.Value);
            parametros.pAddItemDados(@"IdRecurso", idProfissionalLogado);
            parametros.pAddItemDados(@"IdClinica", IdClinica);
            parametros.pAddItemDados(@"IdUAtendimento", IdUnidadeAtendimento);
            parametros.pAddItemDados(@"DiaDaSemana", encaminhamento.DataEncaminhar.Data.Value.DayOfWeek.ToString());
            parametros.pAddItemDados(@"Encaminhamento", encaminhamento);

            // Criar agenda para o encaminhamento
            if (_Sistema.Sistema.Sistema.ToUpper() == @"CYMERIA")
            {
                // Opens the agenda detail form by its type name. Only OK counts as a change; the
                // count is reloaded before the list.
                if (_Sistema.ShowFormDialogCS("wcGmcAgenda.frmGmoAgendaDetalhe", parametros, ref parametrosRetorno) == DialogResult.OK)
                {
                    AlterouDados = true;
                    CarregarNumeroTotal();
                    CarregarEncaminhamentos();
                }
            }
            else
            {
                // For any system name other than the one checked above, the click ends in
                // NotImplementedException, and no agenda form is opened.
                throw new NotImplementedException($@"Agendamento de encaminhamento não implementado para o sistema {_Sistema.Sistema.Sistema}.");
            }
        }

        private void repositoryItemHyperLinkCancelar_Click(object sender, EventArgs e)
        {
            var encaminhamento = gridViewEncaminhamentos.GetRow(gridViewEncaminhamentos.FocusedRowHandle) as Encaminhamento;

            // The using block disposes the cancel dialog once it closes, whatever the result.
            using (var form = new EncaminhamentoCancelarForm(_Sistema, encaminhamento))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    AlterouDados = true;
                    CarregarNumeroTotal();
                    CarregarEncaminhamentos();
                }
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Only the list is reloaded here. The pending total keeps the value from the last
            // load, schedule or cancel.
            CarregarEncaminhamentos();
        }
    }
}
