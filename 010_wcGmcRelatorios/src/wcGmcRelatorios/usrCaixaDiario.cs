/*
 * Collects a date range, a clinic, an optional user and ordering and grouping options, then
 * fetches report data from a web service and either previews it as a report or exports it to an
 * .xls file. The constructor's steps run in a fixed order: the permission check sets
 * _PossuiPermissaoFiltrarPorClinica, which lCarregaClinica then reads to choose between the full
 * clinic list and the company's clinics. After that the toolbar buttons are added and the users
 * are loaded. Both toolbar buttons call GerarRelatorio with a flag. It validates through
 * lValidarCampos, builds the filter title and report parameters, and picks one of two service
 * calls by the grouping checkbox.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValreNia.Sistema;
using wcGmcRelatorios.Relatorios;
using DevExpress.XtraBars;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Core.Http;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Core.JSON;

namespace wcGmcRelatorios
{
    public partial class usrCaixaDiario : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Session object used for every service call, parameter lookup and message title. It is
        /// assigned in the constructor before any other setup step reads it.
        /// </summary>
        ValreNia.Sistema.Sistema cSis;
        /// <summary>
        /// Stays false when the permission request fails, which sends clinic loading down the
        /// company-restricted path.
        /// </summary>
        private Boolean _PossuiPermissaoFiltrarPorClinica;
        public string Titulo { get { return gridContainerAll.Cabecalho.Text; } }

        /// <summary>
        /// VerificarPermissaoFiltrarClinica must run before lCarregaClinica, because the clinic
        /// loader reads the flag that the check sets.
        /// </summary>
        public usrCaixaDiario(ValreNia.Sistema.Sistema pSis, Parametros pParametros)
        {
            InitializeComponent();

            cSis = pSis;
            // Both dates start as today, so the default run covers a single day, which
            // GerarRelatorio titles as "Dia ..." and flags to drop the daily total band.
            dateInicio.Text = DateTime.Today.ToShortDateString();
            dateFim.Text = DateTime.Today.ToShortDateString();

            VerificarPermissaoFiltrarClinica();
            lCarregaClinica();
            lCriarButtonsGridContainer();
            lCarregaUsuario();
        }

        /// <summary>
        /// Asks the security service whether the current user holds the right
        /// "cpRelatoriosFiltrarClinica" and stores the answer, deserialized as a Boolean, in the
        /// flag.
        /// </summary>
        private void VerificarPermissaoFiltrarClinica()
        {
            var parameters = new HttpParameter();
            parameters.Add("idUsuario", cSis.Usuario.IdUsuario.ToString());
            parameters.Add("direito", "cpRelatoriosFiltrarClinica");
            var request = HttpClientTask.CreateRequestSeguranca(
                sistema: cSis,
                controller: "Usuario",
                action: "VerificarDireitoUsuario",
                method: HttpMethod.Get,
                parameters: parameters.ToString()
            );
            if (request.HasError)
            {
                IPMessageBox.Show(
                    message: "ERRO: Não foi possível verificar as permissões do usúário.",
                    icon: IPMessageBoxIcon.Error,
                    message2: request.ErrorMessage
                );
                // Returns without touching the flag, so it keeps its default of false.
                return;
            }
            _PossuiPermissaoFiltrarPorClinica = request.Result.Deserialize<Boolean>();
        }

        /// <summary>
        /// Fills the clinic lookup from one of two sources. The full list is used only when the
        /// permission holds and the request returns at least one clinic. Any other outcome falls
        /// through to the company-restricted web service list.
        /// </summary>
        private void lCarregaClinica()
        {
            var possuiPermissaoPersonalizada = false;

            if(_PossuiPermissaoFiltrarPorClinica)
            {
                var request = HttpClientTask.CreateRequest(
                    sistema: cSis,
                    controller: "Clinica",
                    action: "RecuperarLista",
                    method: HttpMethod.Get
                );
                if (request.HasError)
                {
                    IPMessageBox.Show(
                        message: "Houve um erro ao carregar as clínicas. Contate a Equipe de Suporte.",
                        icon: IPMessageBoxIcon.Error,
                        message2: request.ErrorMessage
                    );
                }
                else
                {
                    var clinicas = request.Result.Deserialize<List<Clinica>>();
                    // A null or empty list leaves possuiPermissaoPersonalizada false, so the
                    // fallback below still fills the lookup.
                    if (clinicas == null || clinicas.Count == 0)
                    {
                        IPMessageBox.Show(
                            windowTitle: cSis.Sistema.SistemaTitulo,
                            message: "Não foi encontrada nenhuma clínica ativa no sistema. Contate a Equipe de Suporte.",
                            icon: IPMessageBoxIcon.Error
                        );
                    }
                    else
                    {
                        // Adds an entry with IdClinica -1 and display text "Todas". GerarRelatorio
                        // sends -1 to the service as the clinic id and titles it "Todas as
                        // clínicas". Sorting by IdClinica puts it ahead of any clinic with a
                        // non-negative id.
                        clinicas.Add(new Clinica { IdClinica = -1, Empresa = new RENSATO.Entities.Seguranca.Base.Empresa { Fantasia = "Todas" } });

                        lkpClinica.Properties.DataSource = clinicas.OrderBy(x => x.IdClinica);
                        // Preselects the clinic stored in the session parameter "IdClinica".
                        lkpClinica.EditValue = Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor);
                        lkpClinica.Enabled = true;
                        possuiPermissaoPersonalizada = true;
                    }
                }
            }

            // Runs when the permission is missing, the request failed or no clinics came back.
            if(!possuiPermissaoPersonalizada)
            {
                Portador.Portador wsPortador = (Portador.Portador)cSis.CriarWebService(typeof(Portador.Portador));
                DataTable tblClinica = wsPortador.GetClinicaByIdEmpresa(cSis.SessaoInfoGerar(), cSis.Empresa.IdEmpresa);

                lkpClinica.Properties.DataSource = tblClinica;
                // Preselects the first row, so this path expects the table to hold at least one
                // clinic.
                lkpClinica.EditValue = Convert.ToInt32(tblClinica.Rows[0]["IdClinica"]);

                // With only one clinic there is nothing to choose, so the lookup is locked.
                if (tblClinica.Rows.Count == 1)
                {
                    lkpClinica.Enabled = false;
                }
            }
            
        }

        /// <summary>
        /// Adds the Visualizar and Exportar buttons to the container's query toolbar, right-aligned
        /// with caption and glyph. Each button routes to GerarRelatorio with a different export
        /// flag.
        /// </summary>
        private void lCriarButtonsGridContainer()
        {
            BarButtonItem btnVisualizar = new BarButtonItem();

            btnVisualizar.Name = "barButtonVisualizar";
            btnVisualizar.Caption = "Visualizar";
            btnVisualizar.ImageIndex = 9;
            btnVisualizar.Alignment = BarItemLinkAlignment.Right;
            btnVisualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnVisualizar.ItemClick += new ItemClickEventHandler(this.barButtonVisualizar_ItemClick);
            gridContainerAll.ToolbarConsulta.AddItem(btnVisualizar);

            BarButtonItem btnExportar = new BarButtonItem();
            btnExportar.Name = "barButtonExportar";
            btnExportar.Caption = "Exportar";
            btnExportar.ImageIndex = 6;
            btnExportar.Alignment = BarItemLinkAlignment.Right;
            btnExportar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnExportar.ItemClick += new ItemClickEventHandler(this.barButtonExportar_ItemClick);
            gridContainerAll.ToolbarConsulta.AddItem(btnExportar);
        }

        private void barButtonVisualizar_ItemClick(object sender, EventArgs e)
        {
            GerarRelatorio(false);
        }

        /// <summary>
        /// pExportar true writes the data to a spreadsheet through the hidden grid. False opens a
        /// report preview.
        /// </summary>
        private void GerarRelatorio(Boolean pExportar)
        {
            ValreNia.Sistema.Parametros cParametros = new ValreNia.Sistema.Parametros();
            var titulo = "";
            var idClinica = 0;
            var nomeClinica = "";

            #region Valida
            // Validation runs first, and an invalid form returns before any title or service work.
            if (!lValidarCampos())
                return;
            dsRelatorio.RelCaixaDiarioDataTable tblDados = default(dsRelatorio.RelCaixaDiarioDataTable);
            dsRelatorio.ReportCaixaDiarioDataTable tblDados2 = default(dsRelatorio.ReportCaixaDiarioDataTable);
            int idUsuario = 0;
            #endregion

            #region Popula o Label Filtro
            // Validation has already ruled out a null or empty clinic, so this branch always runs
            // here.
            if (lkpClinica.EditValue.ToString() != "")
            {
                idClinica = Convert.ToInt32(lkpClinica.EditValue);
                nomeClinica = lkpClinica.Text;
            }

            // The user filter is optional. A null or non-positive selection leaves idUsuario at 0.
            if (lkpUsuario.EditValue != null && Convert.ToInt32(lkpUsuario.EditValue) > 0)
            { 
                idUsuario = Convert.ToInt32(lkpUsuario.EditValue);
            }

            titulo = "Filtro: "; 
            // The clinic name goes into the title only when it differs from the session clinic.
            // For example, session clinic 3 with "Todas" chosen gives "Filtro: Todas as clínicas -
            // ".
            if (Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor) != idClinica)
            {
                titulo += (idClinica == -1 ? "Todas as clínicas" : nomeClinica) + " - ";
            }
            // Tells the report whether the chosen clinic matches the session clinic.
            cParametros.pAddItemDados("ApresentarLabelClinica", Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor) == idClinica);

            // The dates are compared as displayed text. Equal dates give a title such as "Dia
            // 05/03/2024" and set RemoveBandTotalDiario.
            if (dateInicio.Text.Equals(dateFim.Text))
            {
                titulo += "Dia " + dateInicio.Text;
                cParametros.pAddItemDados("RemoveBandTotalDiario", true);
            }
            else
            {
                titulo += string.Format("Período de {0} a {1}", dateInicio.Text, dateFim.Text);
            }
			
			// The key is added only for name ordering. For note ordering it is absent from the
			// parameters.
			if(rbOrdenarNome.Checked)
			{
				cParametros.pAddItemDados("OrdenarPorNome", true);
			}
            #endregion

            #region Gera o Relatorio
            try
            {
                Relatorios.Relatorio wsRelatorios = (Relatorios.Relatorio)cSis.CriarWebService(typeof(Relatorios.Relatorio));
                if (chkAgrupConvenio.Checked)
                {
                    // Adds 23:59:59 to the end date so that records up to the last second of the
                    // final day fall inside the range.
                    tblDados = wsRelatorios.GetRelCaixaDiario(cSis.SessaoInfoGerar(), dateInicio.DateTime, dateFim.DateTime.Add(new TimeSpan(23, 59, 59)),idClinica,idUsuario);
                    if (pExportar)
                    {
                        //Exporta
                        gridExportacao.DataSource = tblDados;
                        // The export grid is invisible and serves only as the source for
                        // ExportToXls. Its IdAutorizacao column is hidden before writing, so that
                        // column is left out of the file.
                        gridView1.Columns["IdAutorizacao"].Visible = false;
                        // Nothing is written if the save dialog is cancelled. After saving, the
                        // user may open the file through the shell.
                        if (salvarExport.ShowDialog() == DialogResult.OK)
                        {
                            gridExportacao.ExportToXls(salvarExport.FileName);
                            if (MessageBox.Show("Deseja abrir o arquivo gerado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(salvarExport.FileName);
                            }
                        }
                    }
                    else
                    {
                        var rptCaixaDiarioConvenio = new rptCaixaDiarioConvenio(cParametros);
                        rptCaixaDiarioConvenio.DataSource = tblDados;
                        // Names the table that the report binds to within the data source.
                        rptCaixaDiarioConvenio.DataMember = "RelCaixaDiario";
                        rptCaixaDiarioConvenio.CSis = cSis;
                        rptCaixaDiarioConvenio.LabelFiltro = titulo;

                        rptCaixaDiarioConvenio.ShowPreviewDialog();
                    }
                }
                else
                {
                    // The non-grouped path uses the second service method and the rptCaixaDiario
                    // report, bound to "ReportCaixaDiario".
                    tblDados2 = wsRelatorios.GetRelCaixaDiario2(cSis.SessaoInfoGerar(), dateInicio.DateTime, dateFim.DateTime.Add(new TimeSpan(23, 59, 59)),idClinica,idUsuario);
                    if (pExportar)
                    {
                        //Exporta
                        gridExportacao.DataSource = tblDados2;
                        gridView1.Columns["IdAutorizacao"].Visible = false;
                        if (salvarExport.ShowDialog() == DialogResult.OK)
                        {
                            gridExportacao.ExportToXls(salvarExport.FileName);
                            if (MessageBox.Show("Deseja abrir o arquivo gerado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(salvarExport.FileName);
                            }
                        }
                    }
                    else
                    {
                        var rptCaixaDiario = new rptCaixaDiario(cParametros);
                        rptCaixaDiario.DataSource = tblDados2;
                        rptCaixaDiario.DataMember = "ReportCaixaDiario";
                        rptCaixaDiario.CSis = cSis;
                        rptCaixaDiario.LabelFiltro = titulo;
                        rptCaixaDiario.ShowPreviewDialog();
                    }

                }
            }
            catch (Exception erro)
            {
                // Wraps any failure in the try block, including dialog, export and preview errors,
                // and rethrows it with a generic message. The original exception is kept as the
                // inner exception.
                throw new Exception("Erro ao obter os dados do relatório.", erro);
            }
            #endregion
            
        }

        /// <summary>
        /// Gathers every missing field into one warning rather than stopping at the first. For
        /// example, both dates empty gives two lines in a single message box.
        /// </summary>
        public Boolean lValidarCampos()
        {
            bool valido = true;
            string mensagem = "";

            if (dateInicio.Text.Equals(""))
            {
                mensagem = mensagem + "- O campo data início deve ser preenchido." + '\n';
                valido = false;
            }

            if (dateFim.Text.Equals(""))
            {
                mensagem = mensagem + "- O campo data fim deve ser preenchido." + '\n';
                valido = false;
            }

            // An unselected lookup gives an empty string and a cleared one null; both count as a
            // missing clinic.
            if (lkpClinica.EditValue == null || lkpClinica.EditValue.ToString() == "")
            {
                mensagem = mensagem + "- A clínica deve ser preenchida." + '\n';
                valido = false;
            }

            // The message box appears once, and only when at least one check failed.
            if (valido == false)
                MessageBox.Show(mensagem, cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return (valido);
        }

        private void groupData_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Carrega a grid de usuários
        /// </summary>
        private void lCarregaUsuario()
        {
            // Loads users from the web service, passing false to ConsultaUsuario. A DeuErro result
            // throws with the service message. No "all" entry is added, so the only way to skip
            // the user filter is to leave the lookup empty.
            Usuario.Usuario wsUsuario = (Usuario.Usuario)cSis.CriarWebService(typeof(Usuario.Usuario));
            wcGmcRelatorios.Usuario.DTO _Dto = wsUsuario.ConsultaUsuario(cSis.SessaoInfoGerar(), false);

            if (_Dto.DeuErro)
                throw new Exception(string.Format("Erro ao carregar os usuários. Erro = {0}", _Dto.Mensagem));

            // Binds the first table of the returned DataSet, showing Nome and storing IdUsuario as
            // the value that GerarRelatorio reads.
            lkpUsuario.Properties.DataSource = _Dto.DataSet.Tables[0];
            lkpUsuario.Properties.DisplayMember = "Nome";
            lkpUsuario.Properties.ValueMember = "IdUsuario";
        }

        private void barButtonExportar_ItemClick(object sender, EventArgs e)
        {
            GerarRelatorio(true);
        }

        private void lkpUsuario_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
