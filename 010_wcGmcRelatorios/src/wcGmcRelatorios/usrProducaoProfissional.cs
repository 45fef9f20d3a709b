/*
 * Builds the filter screen for the production report, which can be grouped by convenio, plan,
 * profissional or exame, and opens the analytic or summary report with the chosen filters. The
 * constructor loads the three checked lists and sets both dates to today. It then checks whether
 * the user may filter by clinic, fills the clinic lookup to match and loads the report permission.
 * Check boxes under each list reload that list or check all of its items, and the "Produção Por"
 * radio group turns the co-participation and signature options on or off. The Visualizar button
 * validates clinic and dates, turns the checked items into comma-separated id strings and passes
 * them in a Parametros object to the report constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ValreNia.Sistema;

using System.Data;
using RENSATO.Core.Http;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Core.JSON;
using wcGmcRelatorios.Exame;

namespace wcGmcRelatorios
{
    public partial class usrProducaoProfissional : XtraUserControl
    {
        /// <summary>
        /// Selects which lists lCarregaCheckedListBoxes refreshes: Tudo also loads the exames list,
        /// while the other two replace only one data source.
        /// </summary>
        private enum Carrega
        {
            Tudo,
            SomenteConvenios,
            SomenteProfissionais
        }

        /// <summary>
        /// Ids of convenios checked in gridConvenios, kept in step by gridConvenios_ItemCheck;
        /// starts empty in the constructor.
        /// </summary>
        private List<Int32> cIdConvenios;
        // Objetos declarados para usar a permissão "Ver Todas as Agendas" de Consultas:
        private ValreNia.Sistema.Sistema cSis;
        /// <summary>
        /// Rows of the PermissaoObjetos table that name cpVerTodasAgendasConsulta, filled by
        /// lConsultaPermissoes; btVisualizar_Click treats an empty array as "report only the user's
        /// own profissional".
        /// </summary>
        public DataRow[] foundRows;
        /// <summary>
        /// True when the user has that permission row or is linked to a profissional;
        /// btVisualizar_Click refuses to build the report otherwise.
        /// </summary>
        private bool _permissao;

        /// <summary>
        /// Result of VerificarPermissaoFiltrarClinica; stays false if that request fails, so
        /// lCarregaClinica falls back to the company's own clinics.
        /// </summary>
        bool _PossuiPermissaoFiltrarPorClinica;

        /// <summary>
        /// Header text shown at the top of the control, exposed for the host.
        /// </summary>
        public string Titulo
        {
            get { return lblCabecalho.Text; }
        }

        /// <summary>
        /// Order matters: cSis must be set before any service call, and the clinic-filter right
        /// must be known before lCarregaClinica chooses its data source.
        /// </summary>
        public usrProducaoProfissional(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            InitializeComponent();
            cSis = pSis;
            cIdConvenios = new List<Int32>();
            // Loads profissionais, convenios and active exames in one pass (Carrega.Tudo), while
            // the inactive and plan boxes are still unchecked.
            lCarregaCheckedListBoxes();
            dateInicio.Text = DateTime.Today.ToShortDateString();
            dateFim.Text = DateTime.Today.ToShortDateString();

            //visualiza os dados analíticos por default
            rgVisualizacao.SelectedIndex = 0;

            // Must run before lCarregaClinica, which branches on the flag set here.
            VerificarPermissaoFiltrarClinica();

            lCarregaClinica();
            // Método que recupera as permissões deste processo/tela:
            lConsultaPermissoes();
        }

        /// <summary>
        /// With the clinic-filter right, lists every clinic from the HTTP service plus a "Todas"
        /// entry; without it, lists only the clinics of the user's company from the web service. A
        /// failed request or an empty list disables btVisualizar, so no report can be requested.
        /// </summary>
        private void lCarregaClinica()
        {
            if (_PossuiPermissaoFiltrarPorClinica)
            {
                HttpClientRequest request = HttpClientTask.CreateRequest(cSis, "Clinica", "RecuperarLista", HttpMethod.Get);
                if (request.HasError)
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Houve um erro ao carregar as clínicas. Contate a Equipe de Suporte.",
                        RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error, request.ErrorMessage);
                    btVisualizar.Enabled = false;
                    return;
                }

                List<Clinica> clinicas = JSONUtil.Deserialize<List<Clinica>>(request.Result);

                if (clinicas == null || clinicas.Count == 0)
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show(cSis.Sistema.SistemaTitulo,
                        "Não foi encontrada nenhuma clínica ativa no sistema. Contate a Equipe de Suporte.",
                       RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error);

                    btVisualizar.Enabled = false;
                    return;
                }

                // Adds the "Todas" entry with IdClinica -1, which btVisualizar_Click accepts as a
                // valid choice alongside positive ids.
                clinicas.Add(new Clinica()
                {
                    IdClinica = -1,
                    Empresa = new RENSATO.Entities.Seguranca.Base.Empresa() { Fantasia = "Todas" },
                });

                // Ordering by IdClinica puts the -1 "Todas" entry ahead of any non-negative id.
                lkpClinica.Properties.DataSource = clinicas.OrderBy(x => x.IdClinica);
                // Preselects the clinic stored in the session parameters under "IdClinica".
                lkpClinica.EditValue = Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor);
                lkpClinica.Enabled = true;
            }
            else
            {
                DataTable ClinicaByIdEmpresa = ((wcGmcRelatorios.Portador.Portador)cSis.CriarWebService(typeof(wcGmcRelatorios.Portador.Portador))).GetClinicaByIdEmpresa(cSis.SessaoInfoGerar(), cSis.Empresa.IdEmpresa);
                lkpClinica.Properties.DataSource = ClinicaByIdEmpresa;

                // Preselects the first clinic returned for the company.
                lkpClinica.EditValue = Convert.ToInt32(ClinicaByIdEmpresa.Rows[0]["IdClinica"]);

                // With a single clinic there is nothing to choose, so the lookup stays locked on
                // it.
                if (ClinicaByIdEmpresa.Rows.Count == 1)
                    lkpClinica.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the user's object permissions for the reports form and the profissional linked to
        /// the user, then sets _permissao and foundRows. Any failure, including an error flagged in
        /// the DTO, resets the wait cursor and is rethrown wrapped in a generic permissions
        /// message, with the cause kept as the inner exception.
        /// </summary>
        private void lConsultaPermissoes()
        {
            // Process name under which the permission objects are looked up.
            string form = "wcGmcRelatorios.frmRelatorios";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Busca Permissões do Usuário:
                wcGmcRelatorios.Portador.Portador pGmcPortador = ((wcGmcRelatorios.Portador.Portador)cSis.CriarWebService(typeof(wcGmcRelatorios.Portador.Portador)));
                wcGmcRelatorios.Seguranca.Seguranca pSeg = ((wcGmcRelatorios.Seguranca.Seguranca)cSis.CriarWebService(typeof(wcGmcRelatorios.Seguranca.Seguranca)));

                wcGmcRelatorios.Seguranca.DTO sDTO = pSeg.GetPermissaoObjetosProcesso(cSis.SessaoInfoGerar(), cSis.Usuario.IdUsuario, form);
                DataTable dtProfissional = pGmcPortador.GetProfissionalByIdUsuario(cSis.SessaoInfoGerar(), (short)cSis.Usuario.IdUsuario);
                // DataTable.Select returns an empty array, not null, when no row matches the
                // filter.
                foundRows = sDTO.DataSet.Tables["PermissaoObjetos"].Select(" NomeObjeto = 'cpVerTodasAgendasConsulta' ");
                
                // A user passes with either the permission row or a linked profissional; the DTO
                // error flag is examined only in this case.
                if (foundRows.Length > 0 || (dtProfissional.Rows.Count > 0))
                {
                    if (sDTO.DeuErro)
                    {
                        this.Cursor = Cursors.Default;
                        throw new Exception(sDTO.Mensagem);
                    }

                    if (foundRows.Length > 0)
                    {
                        _permissao = true;
                    }
                    else
                    {
                        _permissao = true;
                    }
                }
                else
                {
                    _permissao = false;
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
                throw new Exception("Erro ao Buscar Permissões do Usuário para esse Processo.", error);
            }
        }

        /// <summary>
        /// Asks the security service whether the user holds the cpRelatoriosFiltrarClinica right;
        /// the response body is deserialized as a bool.
        /// </summary>
        private void VerificarPermissaoFiltrarClinica()
        {
            var requestParam = new HttpParameter();
            requestParam.Add("idUsuario", cSis.Usuario.IdUsuario.ToString());
            requestParam.Add("direito", "cpRelatoriosFiltrarClinica");
            HttpClientRequest request = RENSATO.Core.Http.HttpClientTask.CreateRequestSeguranca(cSis, "Usuario", "VerificarDireitoUsuario", HttpMethod.Get, requestParam.ToString());
            if (request.HasError)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("ERRO: Não foi possível verificar as permissões do usúário.",
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error, request.ErrorMessage);
                // Leaves _PossuiPermissaoFiltrarPorClinica at its previous value, which is false
                // on the first call.
                return;
            }

            _PossuiPermissaoFiltrarPorClinica = JSONUtil.Deserialize<bool>(request.Result);
        }

        /// <summary>
        /// Public entry point that reloads every list, exames included.
        /// </summary>
        public void lCarregaCheckedListBoxes()
        {
            lCarregaCheckedListBoxes(Carrega.Tudo);
        }

        /// <summary>
        /// One service call returns both the Profissionais and Convenios tables. They are filtered
        /// by status "I" or "A" from the inactive check boxes and by whether plans are shown, and
        /// pCarrega then decides which data sources are replaced. Errors reset the cursor and are
        /// rethrown wrapped with the method name.
        /// </summary>
        private void lCarregaCheckedListBoxes(Carrega pCarrega)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                wcGmcRelatorios.Portador.Portador pGmcPortador = ((wcGmcRelatorios.Portador.Portador)cSis.CriarWebService(typeof(wcGmcRelatorios.Portador.Portador)));
                wcGmcRelatorios.Exame.Exame cExameWeb = (wcGmcRelatorios.Exame.Exame)cSis.CriarWebService(typeof(wcGmcRelatorios.Exame.Exame));

                //Produção de Profissionais.
                DataSet cDs = pGmcPortador.RelProducaoGetProfissionaisAndConvenios(cSis.SessaoInfoGerar(),
                    (chkMostaInativosProfissional.Checked ? "I" : "A"),
                    (chkMostaInativosConvenio.Checked ? "I" : "A"),
                    chkMostrarPlanos.Checked);

                if (pCarrega == Carrega.SomenteConvenios)
                {
                    gridConvenios.DataSource = cDs.Tables["Convenios"];
                }
                else if (pCarrega == Carrega.SomenteProfissionais)
                {
                    gridProfissionais.DataSource = cDs.Tables["Profissionais"];
                }
                else
                {
                    gridConvenios.DataSource = cDs.Tables["Convenios"];
                    gridProfissionais.DataSource = cDs.Tables["Profissionais"];

                    // The exames list uses its own display and value columns, replacing the
                    // FantasiaApelido/IdProfissional pair set in InitializeComponent.
                    gridExames.DisplayMember = "Descricao";
                    gridExames.ValueMember = "IdExame";
                    // Only active exames ("A") are requested; this list does not follow the
                    // inactive check boxes.
                    gridExames.DataSource = cExameWeb.ConsultaExame(cSis.SessaoInfoGerar(), "A").DataSet.Tables["Exame"];
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception error)
            {
                this.Cursor = Cursors.Default;
                throw new Exception("Erro ao Carregar o Relatório de Produção Convênio/Profissional. Se o erro persistir contate a Equipe de Suporte. Detalhes: lCarregaCheckedListBoxes", error);
            }
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {

            if (gridProfissionais.DataSource != null && gridProfissionais.ItemCount > 0)
            {
                for (int i = 0; i < gridProfissionais.ItemCount; i++)
                {
                    if (((DevExpress.XtraEditors.CheckEdit)sender).Checked)
                    {
                        gridProfissionais.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                    }
                    else
                    {
                        gridProfissionais.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        /// Same as chkTodos_CheckedChanged, applied to the convenios list.
        /// </summary>
        private void chkTodosConvenios_CheckedChanged(object sender, EventArgs e)
        {

            if (gridConvenios.DataSource != null && gridConvenios.ItemCount > 0)
            {
                for (int i = 0; i < gridConvenios.ItemCount; i++)
                {
                    if (((DevExpress.XtraEditors.CheckEdit)sender).Checked)
                    {
                        gridConvenios.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                    }
                    else
                    {
                        gridConvenios.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the convenio id when an item becomes checked and removes it when the item is
        /// unchecked; an indeterminate state leaves the list unchanged. The id is read from the
        /// IdConvenio column of the item's row view.
        /// </summary>
        private void gridConvenios_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            int idConvenio = Convert.ToInt32(((DataRowView)gridConvenios.GetItem(e.Index))["IdConvenio"]);

            if (e.State == CheckState.Checked)
            {
                cIdConvenios.Add(idConvenio);
            }
            else if (e.State == CheckState.Unchecked)
            {
                // Remove deletes only the first occurrence, so one uncheck undoes one earlier
                // check.
                if (cIdConvenios.Contains(idConvenio))
                    cIdConvenios.Remove(idConvenio);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shared by both "Mostrar Inativos" boxes. Both captions are recolored on every change,
        /// red while inactive items are shown, and then only the list whose box fired is reloaded.
        /// </summary>
        private void chkMostaInativos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMostaInativosProfissional.Checked)
                this.chkMostaInativosProfissional.ForeColor = System.Drawing.Color.Red;
            else
                this.chkMostaInativosProfissional.ForeColor = System.Drawing.Color.Black;

            if (this.chkMostaInativosConvenio.Checked)
                this.chkMostaInativosConvenio.ForeColor = System.Drawing.Color.Red;
            else
                this.chkMostaInativosConvenio.ForeColor = System.Drawing.Color.Black;

            this.chkMostaInativosProfissional.Refresh();
            this.chkMostaInativosConvenio.Refresh();

            if (sender == chkMostaInativosProfissional)
            {
                lCarregaCheckedListBoxes(Carrega.SomenteProfissionais);
                chkTodosProfissionais.Checked = false;
            }
            else if (sender == chkMostaInativosConvenio)
            {
                lCarregaCheckedListBoxes(Carrega.SomenteConvenios);
                chkTodosConvenios.Checked = false;
            }
            else
            {
                // Reached for any other sender; reloads all lists.
                lCarregaCheckedListBoxes();
            }
        }

        private void chkMostrarPlanos_CheckedChanged(object sender, EventArgs e)
        {
            lCarregaCheckedListBoxes(Carrega.SomenteConvenios);
            for (int i = 0; i < gridConvenios.ItemCount; i++)
            {
                if (chkTodosConvenios.Checked)
                {
                    gridConvenios.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                }
                else
                {
                    gridConvenios.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                }
            }
        }

        private void ceTodos_CheckStateChanged(object sender, EventArgs e)
        {
            if (ceTodos.Checked == true)
            {
                for (int i = 0; i < gridExames.ItemCount; i++)
                {
                    gridExames.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                }
            }
            else
            {
                for (int i = 0; i < gridExames.ItemCount; i++)
                {
                    gridExames.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// Validates the inputs, gathers the filters into Parametros and constructs the analytic or
        /// summary report. Users without _permissao only get a message.
        /// </summary>
        private void btVisualizar_Click(object sender, EventArgs e)
        {
            //verify if has permission
            if (_permissao == true)
            {
                bool possuiClinica = false;

                if (lkpClinica.EditValue != null)
                {
                    int idClinicaSelecionada = Convert.ToInt32(lkpClinica.EditValue);
                    // Accepts positive ids and the -1 "Todas" entry; for example, 0 or -2 leaves
                    // possuiClinica false and stops here.
                    possuiClinica = (idClinicaSelecionada > 0 || idClinicaSelecionada == -1);
                }

                if (possuiClinica == false)
                {
                    MessageBox.Show("Clínica deve ser informada.");
                    return;
                }

                // An empty date editor reports DateTime.MinValue, which blocks the report.
                if (dateInicio.DateTime == DateTime.MinValue)
                {
                    MessageBox.Show("Data de Início Deve Ser Informada.");
                    return;
                }
                if (dateFim.DateTime == DateTime.MinValue)
                {
                    MessageBox.Show("Data de Fim Deve Ser Informada.");
                    return;
                }
                // Equal dates pass, giving a one-day period.
                if (dateFim.DateTime < dateInicio.DateTime)
                {
                    MessageBox.Show("Data de Fim Deve Ser Maior ou Igual a Data de Início.");
                    return;
                }

                Parametros pParametros = new Parametros();

                string sIdProfissionais = "";
                string sNomeProfissionais = "";

                // Profissional linked to the logged-in user, used when the user lacks the see-all
                // permission.
                DataTable dtProfissional = ((wcGmcRelatorios.Portador.Portador)cSis.CriarWebService(typeof(wcGmcRelatorios.Portador.Portador))).GetProfissionalByIdUsuario(cSis.SessaoInfoGerar(), (short)cSis.Usuario.IdUsuario);
                int idClinica = Convert.ToInt32(lkpClinica.EditValue);
                string clinica = lkpClinica.Text;

                pParametros.pAddItemDados("IdClinica", idClinica);
                pParametros.pAddItemDados("Clinica", clinica);

                if (chkTodosProfissionais.Checked == false && gridProfissionais.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < gridProfissionais.CheckedIndices.Count; i++)
                    {
                        // Each checked item adds "," + id and ", " + name, so both strings start
                        // with a separator that is trimmed later.
                        sIdProfissionais += "," + gridProfissionais.GetItemValue(gridProfissionais.CheckedIndices[i])?.ToString();
                        sNomeProfissionais += ", " + gridProfissionais.GetItemText(gridProfissionais.CheckedIndices[i]);
                    }
                }

                // Verifico se o usuário que está logado e que é um profissional para poder imprimir somente os dele:
                if (foundRows.Length == 0)
                {
                    // Users without the "cpVerTodasAgendasConsulta" permission get only their own
                    // professional id and name, and the grid selection is ignored. If the user has
                    // no linked professional, Rows[0] throws here.
                    pParametros.pAddItemDados("IdProfissional", dtProfissional.Rows[0]["IdProfissional"].ToString());
                    sNomeProfissionais = ", " + dtProfissional.Rows[0]["Nome"];
                }
                else
                {
                   // Users with the see-all permission start again from empty strings, which are
                   // rebuilt from the grid below.
                   sIdProfissionais = "";
                   sNomeProfissionais = "";
                   // With nothing checked, every item is checked for a moment so CheckedIndices
                   // lists all of them; after they are read, the checks are cleared again. The
                   // report then covers all profissionais while the grid goes back to an empty
                   // selection.
                   if (gridProfissionais.CheckedIndices.Count == 0)
                   {
                        for (int i = 0; i < gridProfissionais.ItemCount; i++)
                        {
                            gridProfissionais.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                        }

                        for (int i = 0; i < gridProfissionais.CheckedIndices.Count; i++)
                        {
                            sIdProfissionais += "," + gridProfissionais.GetItemValue(gridProfissionais.CheckedIndices[i]).ToString();
                            sNomeProfissionais += ", " + gridProfissionais.GetItemText(gridProfissionais.CheckedIndices[i]);
                        }

                        for (int i = 0; i < gridProfissionais.ItemCount; i++)
                        {
                            gridProfissionais.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < gridProfissionais.CheckedIndices.Count; i++)
                        {
                            sIdProfissionais += "," + gridProfissionais.GetItemValue(gridProfissionais.CheckedIndices[i]).ToString();
                            sNomeProfissionais += ", " + gridProfissionais.GetItemText(gridProfissionais.CheckedIndices[i]);
                        }
                    }
                    // Drops the leading comma, e.g. ",3,7" becomes "3,7".
                    pParametros.pAddItemDados("IdProfissional", sIdProfissionais.Substring(1));
                }
                // Names were added as ", " + name, so Substring(2) drops the first separator.
                pParametros.pAddItemDados("NomeProfissional", sNomeProfissionais.Substring(2));

                // Joins the first column of each checked row, each followed by a comma; ids 12 and
                // 15 give "12,15,".
                string sConvenios = gridConvenios.CheckedItems.Cast<DataRowView>().Aggregate(string.Empty, (current, item) => current + string.Format("{0},", item.Row[0]));
                if (sConvenios.Length > 0)
                {
                    // Removes the trailing comma to give "12,15"; with nothing checked, the
                    // IdConvenio parameter is not added at all.
                    sConvenios = sConvenios.Remove(sConvenios.Length - 1, 1);
                    pParametros.pAddItemDados("IdConvenio", sConvenios);
                }

                // Same pattern for exames: the "Exames" parameter is added only when at least one
                // exame is checked.
                string sExames = gridExames.CheckedItems.Cast<DataRowView>().Aggregate(string.Empty, (current, checkedExam) => current + string.Format("{0},", checkedExam.Row[0]));
                if (sExames.Length > 0)
                {
                    sExames = sExames.Remove(sExames.Length - 1, 1);
                    pParametros.pAddItemDados("Exames", sExames);
                }



                // One of Convenio, ConvenioPlano, Profissional or Exames, the item values of the
                // radio group.
                pParametros.pAddItemDados("ProducaoPor", rdgProducaoPor.EditValue);
                // "P" when the convenio list shows plans, otherwise "C".
                pParametros.pAddItemDados("ConvenioOuPlano", chkMostrarPlanos.Checked ? "P" : "C");
                pParametros.pAddItemDados("DataIni", dateInicio.DateTime);
                // Moves the end date to 23:59:59 so the whole last day is included: 10/05 becomes
                // 10/05 23:59:59.
                pParametros.pAddItemDados("DataFim", dateFim.DateTime.Add(new TimeSpan(23, 59, 59)));
                // True only when the box is both enabled (production grouped by Profissional) and
                // checked, so a check left over from another grouping is ignored.
                pParametros.pAddItemDados("DetalharCoparticipacao", checkDetalharCoparticipacao.Enabled == true && checkDetalharCoparticipacao.Checked == true);
                pParametros.pAddItemDados("AdicionaAssinatura", ceAdicionaAssinatura.Checked);

                try
                {
                    // Index 0 is the "A" (Analítico) item, selected by the constructor; any other
                    // index builds the summary report.
                    if (rgVisualizacao.SelectedIndex == 0)
                    {
                        // Constructing the report is the whole action; the instance is not kept.
                        new rptProducaoProfissional(cSis, pParametros);
                    }
                    else
                    {
                        new rptProducaoProfissionalSintetico(cSis, pParametros);
                    }
                }
                catch (Exception error)
                {
                    // Wraps any report failure with the report name, keeping the cause as the
                    // inner exception.
                    throw new Exception("Ocorreu erro ao gerar o relatório 'rptProducaoProfissional'.", error);
                }
            }
            else
            {
                MessageBox.Show("Você não tem permissões para visualizar esse relatório. Contate o Administrador do Sistema.", "Permissão", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Enables co-participation detail and its help icon, and shows the signature option, only
        /// when production is grouped by Profissional.
        /// </summary>
        private void AlterarEstadoCheckDetalhamento()
        {
            bool ehProfissional = ((string)rdgProducaoPor.EditValue == "Profissional");

            checkDetalharCoparticipacao.Enabled = ehProfissional;
            helpPictureBox.Enabled = ehProfissional;
            ceAdicionaAssinatura.Visible = ehProfissional;
        }

        /// <summary>
        /// Called on every change of grouping, so the option states always follow the current
        /// choice.
        /// </summary>
        private void rdgProducaoPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlterarEstadoCheckDetalhamento();
        }
    }
}
