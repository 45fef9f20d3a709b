/*
 * Builds the "patients by CID" report screen. The constructor reads whether the new PEP is in use,
 * loads clinics only when it is not, and always loads cities, each through an HTTP request shown
 * behind a loading form. The user fills _CIDs from a multi-select CID dialog; that list backs the
 * grid and can be pruned row by row or emptied. Both output buttons run Valida and then
 * ObterDados, which builds a filter DTO from the checkboxes, lookups, age and CID list, posts it,
 * and returns the server's DTO. Its Dados feeds either the report viewer or an xlsx export.
 */
namespace RENSATO.UI.Windows.Relatorio.Estatistica.RelacaoPacientePorCID
{
    using System.Collections.Generic;

    using Core;
    using Core.Forms;
    using Core.Mensagem;
    using Core.Relatorios;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraReports.UI;
    using Entities.Gemed.Base.Entities;
    using Entities.Gemed.PEP.Entities;
    using Entities.Gemed.Relatorio;
    using Entities.Gemed.Relatorio.DTO;
    using RENSATO.Core.Http;
    using Infra.Exporta;
    using ValreNia.Sistema;
    using RENSATO.Core.JSON;
    using RENSATO.UI.Core;
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using RENSATO.Core.Util;
    using lordaZo.Extensions;

    public partial class RelacaoPacientePorCIDControl : UserControlBase
    {
        /// <summary>
        /// Every CID the user has added, duplicates included; it backs the grid and is sent as
        /// ListaCID.
        /// </summary>
        private List<CID> _CIDs = new List<CID>();
        /// <summary>
        /// Set once in the constructor and never changed afterwards. When true, the clinic field is
        /// hidden, clinics are not loaded and Clinicas is sent as null.
        /// </summary>
        private bool _UtilizaNovoPEP = false;
        private bool _TodosCIDSelecionados;

        /// <summary>
        /// Only builds the controls; no system is set and no lookups are loaded.
        /// </summary>
        public RelacaoPacientePorCIDControl()
        {
            this.InitializeComponent();
        }

        public RelacaoPacientePorCIDControl(Sistema sistema)
        {
            this.InitializeComponent();
            this.lcCID.UseLocalBindingContext = true;
            this._Sistema = sistema;
            // The parameter defaults to "N", so only an explicit "S" switches on the new-PEP mode;
            // a missing parameter means false.
            _UtilizaNovoPEP = ParametrosManager.Obter<string>(this._Sistema, ParametrosManager.Parametros.Prescricao.NovoPepUtilizar, "N").Equals("S");
            this.lcClinica.Visibility = _UtilizaNovoPEP ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!_UtilizaNovoPEP)
                ObterClinicas();
            ObterCidade();
        }

        private void ObterClinicas()
        {
            HttpClientRequest request;
            using (var _frmLoading = new LoadingForm(TipoLoadingEnum.Processando))
            {
                _frmLoading.PosicaoInicial = FormStartPosition.CenterParent;
                // Show runs the request while the loading form is displayed and returns its
                // result. The form is disposed before the result is checked.
                request = _frmLoading.Show(() => HttpClientTask.CreateRequest(this._Sistema, "Clinica", "RecuperarListaAtiva", HttpMethod.Get));

            }
            // On failure the message is shown and the clinic lookup is left without a data source.
            if (request.HasError)
            {
                IPMessageBox.Show("Atenção", "Houve um erro ao carregar as clínicas. Contate a Equipe de Suporte informando o erro: " + request.ErrorMessage, IPMessageBoxIcon.Attention, _Sistema, new Exception(request.ErrorMessage));
                return;
            }

            var clinicas = request.ResultAs<List<Clinica>>();
            if (clinicas.Any())
            {
                lkpClinica.Properties.DataSource = clinicas;
                // Preselects the first clinic, so ObterDados has a selected row to send even if
                // the user never opens the list.
                lkpClinica.EditValue = clinicas.Select(c => c.IdClinica).FirstOrDefault();
                this.lkpClinica.Properties.UseDropDownRowsAsMaxCount = true;
            }
            else
                IPMessageBox.Show("Atenção", "Não foi encontrada nenhuma clínica ativa no sistema. Contate a Equipe de Suporte.");
        }

        private void ObterCidade()
        {
            HttpClientRequest request;
            using (var _frmLoading = new LoadingForm(TipoLoadingEnum.Processando))
            {
                _frmLoading.PosicaoInicial = FormStartPosition.CenterParent;
                request = _frmLoading.Show(() => HttpClientTask.CreateRequest(this._Sistema, "Cidade", "RecuperarLista", HttpMethod.Get));

            }
            if (request.HasError)
            {
                IPMessageBox.Show("Atenção", "Houve um erro ao carregar as cidades. Contate a Equipe de Suporte informando o erro: " + request.ErrorMessage, IPMessageBoxIcon.Attention, _Sistema, new Exception(request.ErrorMessage));
                return;
            }

            var cidades = request.ResultAs<List<Cidade>>();
            if (cidades.Any())
            {
                // Cities are sorted by Descricao and none is preselected, so the city stays empty
                // until the user picks one.
                this.lkpCidade.Properties.DataSource = cidades.OrderBy(x => x.Descricao);
            }
            else
                IPMessageBox.Show("Atenção", "Não foram encontradas cidades cadastradas. Contate a Equipe de Suporte.");
        }

        private void btnAdicionaCid_Click(object sender, EventArgs e)
        {
            var parametros = new Parametros();
            // Asks the dialog to allow selecting several CIDs at once.
            parametros.pAddItemDados("MultiplaEscolha", true);

            using (var frm = new frmListaCID(_Sistema, parametros))
                if (frm.ShowDialog() == DialogResult.OK)
                    if (!frm.pParametrosRetorno.IsNull())
                    {
                        // The flag is overwritten only when the dialog returns it; otherwise the
                        // earlier value is kept.
                        if (frm.pParametrosRetorno.pContainsItemDados("TodosCIDSelecionados"))
                        {
                            _TodosCIDSelecionados = Convert.ToBoolean(frm.pParametrosRetorno.pGetItemDados("TodosCIDSelecionados").Valor);
                        }
                        AtualizaGridCID(RetornaCIDSelecionados(frm.pParametrosRetorno));
                    }
        }

        private List<CID> RetornaCIDSelecionados(Parametros parametros)
        {
            // Expects "CID" to hold a DataRow[] with IdCid, CodCid and Doenca columns. Field<int>
            // throws if IdCid is DBNull.
            var arrRows = (System.Data.DataRow[])parametros.pGetItemDados("CID").Valor;

            List<CID> listaCID = new List<CID>();
            arrRows.ToList().ForEach(r => listaCID.Add(new CID()
                                                        {
                                                            Id = r.Field<int>("IdCid"),
                                                            Codigo = r.Field<string>("CodCid"),
                                                            Doenca = r.Field<string>("Doenca")
                                                        }));

            return listaCID;
        }

        private void AtualizaGridCID(List<CID> lista)
        {
            // When called with _CIDs itself, as the remove and clear paths do, nothing is appended
            // and the grid is only rebound. Otherwise the new rows are appended, so repeated
            // additions keep growing the list.
            if (!ReferenceEquals(lista, _CIDs))
                _CIDs.AddRange(lista);
            // Distinct filters only what the grid shows, and only as far as CID's equality defines
            // a duplicate. _CIDs itself keeps every appended item, and that full list is what
            // ObterDados sends.
            this.grdCid.DataSource = _CIDs.Distinct();
            this.gvCid.BestFitColumns();
            this.grdCid.Refresh();
        }

        private void repositorioImgRemove_Click(object sender, EventArgs e)
        {
            // The removal applies to the focused row, which is taken to be the row whose link was
            // clicked.
            var cidLinha = this.gvCid.GetFocusedRow() as CID;
            if (cidLinha == null)
                return;

            // Removes every entry with that Id, so a CID that was added twice disappears in one
            // click.
            this._CIDs.RemoveAll(c => c.Id == cidLinha.Id);
            AtualizaGridCID(_CIDs);
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (this.Valida())
            {
                var filtro = ObterDados();

                // Dados comes from ObterDados, which returns the server's DTO when the request
                // succeeds.
                if (filtro.Dados.Any())
                    RelVisualizacao.Visualizar(new RelacaoPacientePorCIDReport(_Sistema, filtro));
                else
                    IPMessageBox.Show("Atenção", "Não foi encontrado dados para geração do relatório.", IPMessageBoxIcon.Warning);
            }
        }

        private bool Valida()
        {
            dxError.ClearErrors();

            // Empty text counts as age 0, meaning no minimum. For example, "200" sets an error and
            // returns false, while "150" passes.
            int idade = !string.IsNullOrWhiteSpace(txtIdade.Text) ? txtIdade.EditValue.ToInt() : 0;
            if (idade > 150)
                dxError.SetError(this.txtIdade, "A idade deve ser menor que 150 anos.", ErrorType.Information);

            return !dxError.HasErrors;
        }

        private FiltroPacientePorCIDDTO ObterDados()
        {
            var situacoes = new List<string>();

            // Collects the Tag of each checked box on the filter tab; the designer gives them the
            // tags "A", "P" and "O".
            this.lcFiltro.Controls.OfType<CheckEdit>().ToList()
                .ForEach(c =>
                {
                    if (c.CheckState == CheckState.Checked)
                        situacoes.Add(c.Tag.ToString());
                });

            FiltroPacientePorCIDDTO filtro = new FiltroPacientePorCIDDTO()
            {
                Situacoes = situacoes.Count() <= 0 ? new List<string>() { "A", "P", "O" } : situacoes,
                Cidade = (Cidade)this.lkpCidade.GetSelectedDataRow(),
                ListaCID = _CIDs,
                Idade = !string.IsNullOrWhiteSpace(txtIdade.Text) ? txtIdade.EditValue.ToInt() : 0,
                UtilizaNovoPep = this._UtilizaNovoPEP,
                TodosCIDSelecionados = this._TodosCIDSelecionados,
                 Clinicas = _UtilizaNovoPEP ? null : new List<Clinica>() {(Clinica)lkpClinica.GetSelectedDataRow()},
                TituloRelatorio = "Relação de Pacientes por CID",
                FiltroRelatorio = MontaFiltro()
            };

            using (var _frmLoading = new LoadingForm(TipoLoadingEnum.Processando))
            {
                _frmLoading.PosicaoInicial = FormStartPosition.CenterParent;

                // The locally built DTO, with FiltroRelatorio already composed, is serialized as
                // the POST body.
                var request = _frmLoading.Show(() => HttpClientTask.CreateRequest(this._Sistema, "Relatorio", "ObterRelatorioPacientePorCID", HttpMethod.Post, JSONUtil.Serialize(filtro)));

                // On error the local DTO is returned unchanged; on success it is replaced by the
                // DTO the server sends back.
                if (request.HasError)
                    IPMessageBox.Show("Atenção", "Houve um erro ao obter os dados do relatório. Contate a Equipe de Suporte informando o erro: " + request.ErrorMessage, IPMessageBoxIcon.Attention, _Sistema, new Exception(request.ErrorMessage));
                else
                    filtro = request.ResultAs<FiltroPacientePorCIDDTO>();
            }
            return filtro;
        }

        private string MontaFiltro()
        {
            var filtro = new StringBuilder();
            int idade = !string.IsNullOrWhiteSpace(txtIdade.Text) ? txtIdade.EditValue.ToInt() : 0;

            // An age of 0 (empty field) leaves the age line out of the printed filter.
            if (idade > 0)
                filtro.AppendLine($" Idade a partir de {txtIdade.EditValue.ToInt()} anos");


            // The city line uses the lookup's displayed text, which is the city's Descricao.
            if (this.lkpCidade.EditValue != null)
                filtro.AppendLine(" Cidade: " + this.lkpCidade.Text);

            var situacoes = new List<string>();

            this.lcFiltro.Controls.OfType<CheckEdit>().ToList()
                .ForEach(c =>
                {
                    // Uses the captions (c.Text) for display, whereas ObterDados sends the tags.
                    // For example, with Ativo and Óbito checked, the line lists those two captions
                    // joined by ", ".
                    if (c.CheckState == CheckState.Checked)
                        situacoes.Add(c.Text);
                });

            // Mirrors ObterDados: with nothing checked, the text lists all three situations.
            if (situacoes.Count() > 0)
                filtro.AppendLine(" Situação do Paciente: " + string.Join(", ", situacoes));
            else
                filtro.AppendLine(" Situação do Paciente: Ativo, Passivo, Óbito");

            return filtro.ToString();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (this.Valida())
            {
                FiltroPacientePorCIDDTO filtro = this.ObterDados();
                List<PacientePorCIDItem> dados = filtro.Dados;
                if (dados.Any())
                {
                    // Flattens each item into one export row. It reads Paciente.Cidade.Descricao
                    // directly, while the death date is null-conditional and stays empty for
                    // patients without a death record.
                    var listaExportar = dados.Select(x => new
                    {
                        CID = x.CID.Resumo,
                        x.Paciente.Nome,
                        Telefone = x.Paciente.Fone,
                        x.Paciente.SituacaoPaciente,
                        Cidade = x.Paciente.Cidade.Descricao,
                        x.Paciente.IdPaciente,
                        DataObido = x.Paciente.PacienteObito?.Data,
                        CodCID = x.CID.Codigo,
                        x.Paciente.SexoPaciente,
                        x.Paciente.Idade,
                        PrimeiraPrescricao = x.DataPrimeiraPrescricao

                    }).ToList();

                    // The suggested file name carries the current UTC date in dd-MM-yyyy format.
                    using (var sd = new SaveFileDialog()
                    {
                        Title = "Selecione onde deseja salvar o arquivo",
                        AddExtension = true,
                        CheckPathExists = true,
                        Filter = "Excel (*.xlsx)|*.xls;*.xlsx",
                        FilterIndex = 0,
                        FileName = $"RelatorioRelacaoPacientePorCID_{DateTime.UtcNow:dd-MM-yyyy}.xlsx"
                    })
                    {
                        // If the user cancels, nothing is exported and no message is shown.
                        if (sd.ShowDialog() == DialogResult.OK)
                            Exporta.ExportaXlsx(listaExportar, sd.FileName);
                    }
                }
                else
                    IPMessageBox.Show("Atenção", "Não foi encontrado dados para exportar o relatório para excel.", IPMessageBoxIcon.Warning);
            }

        }

        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button, which the designer tags "D", clears the city; the untagged
            // combo button falls through and just opens the list.
            if (e.Button.Tag?.ToString() == "D")
                this.lkpCidade.EditValue = null;
        }

        private void btnLimparLista_Click(object sender, EventArgs e)
        {
            // Replaces the list rather than clearing it, then passes the new list itself so
            // AtualizaGridCID rebinds the grid without appending anything.
            this._CIDs = new List<CID>();
            this.AtualizaGridCID(this._CIDs);
        }
    }
}
