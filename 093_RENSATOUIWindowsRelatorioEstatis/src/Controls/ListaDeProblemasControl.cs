/*
 * Lets the user pick a date range and one or more types, checks them, and asks the "Relatorio"
 * service for problem lists, which are then shown as a report preview or exported to xlsx. On load
 * both dates are set to today, and the two action buttons are enabled only when a security service
 * confirms the current user's right to this control. Both buttons share GerarRelatorio, which runs
 * Validar first and reads the filter from the editors on every click, so nothing is cached between
 * runs.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using RENSATO.Infra.Exporta;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Relatorios;
using RENSATO.UI.Windows.Relatorio.Estatistica.Properties;
using RENSATO.UI.Windows.Relatorio.Estatistica.Reports;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.Controls
{
    public partial class ListaDeProblemasControl : UserControlBase
    {
        public ListaDeProblemasControl(global::ValreNia.Sistema.Sistema sistema)
            : base(sistema)
        {
            InitializeComponent();
        }

        #region Eventos Formulário

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            GerarRelatorio(false);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            GerarRelatorio(true);
        }

        /// <summary>
        /// exportar selects the output: true writes an xlsx file, false opens a report preview. An
        /// empty result shows an information message and returns, so neither output ever gets an
        /// empty list. Any exception from the request, the result conversion, the export or the
        /// preview is caught below and shown with Resources.Erro_Requisicao.
        /// </summary>
        private void GerarRelatorio(bool exportar)
        {
            if (!Validar())
                return;

            // ListaTipo holds the checked item values as strings. With the default selection that
            // is ["PROBLEMA", "RISCO"].
            FiltroListaDeProblemasDTO filtro = new FiltroListaDeProblemasDTO()
            {
                DataInicio = this.dtInicio.DateTime,
                DataFim = this.dtFim.DateTime,
                ListaTipo = this.chkCboTipo.Properties.GetItems().GetCheckedValues().Cast<object>().Select(x => x.ToString()).ToList()
            };

            try
            {
                HttpClientRequest request = HttpClientTask.CreateRequest(_Sistema, "Relatorio", "ObterListaDeProblemas", HttpMethod.POST, JSONUtil.Serialize(filtro));
                // Turning HasError into an exception sends request failures to the same catch
                // block as every other error.
                if (request.HasError)
                    throw new Exception(request.ErrorMessage);
                List<ListaDeProblemasDTO> lista = request.ResultAs<List<ListaDeProblemasDTO>>();

                if (lista.Count == 0)
                {
                    IPMessageBox.Show(Resources.Validacao_Dados, IPMessageBoxIcon.Information);
                    return;
                }

                if (exportar)
                {
                    // Each item gets a reference to its parent list so the flattening query below
                    // can read list fields through the item. For example, two lists with 3 and 1
                    // items give 4 rows, and each row repeats its own list's Id, Nome, Protocolos,
                    // Profissionais and Convenios.
                    foreach (ListaDeProblemasDTO listaProblema in lista)
                    {
                        foreach (ListaDeProblemasItemDTO pepProblema in listaProblema.PEPProblema)
                        {
                            pepProblema.ListaDeProblemasDTO = listaProblema;
                        }
                    }
                    Exporta.ExportarXlsx(from listaProblema in lista
                                         from pepProblema in listaProblema.PEPProblema
                                         select new
                                         {
                                             IdLista = pepProblema.ListaDeProblemasDTO.Id,
                                             Lista = pepProblema.ListaDeProblemasDTO.Nome,
                                             Protocolos = pepProblema.ListaDeProblemasDTO.Protocolos,
                                             Profissional = pepProblema.ListaDeProblemasDTO.Profissionais,
                                             ConvenioProfissional = pepProblema.ListaDeProblemasDTO.Convenios,
                                             Tipo = pepProblema.Tipo,
                                             DataInicio = pepProblema.DataInicio,
                                             DataFim = pepProblema.DataFim.HasValue ? pepProblema.DataFim.Value.ToString() : string.Empty,
                                             Descricao = pepProblema.Descricao,
                                             Justificativa = pepProblema.Justificativa
                                         });                    
                }
                else
                {
                    RelVisualizacao.Visualizar(new ListaDeProblemasReport(_Sistema, lista, filtro.ToString()));
                }
            }
            catch (Exception ex)
            {
                IPMessageBox.Show(Resources.Erro_Requisicao, IPMessageBoxIcon.Error, ex);
            }
        }
        
        /// <summary>
        /// Both dates start as today, so the default range is a single day. The permission lookup
        /// is a network call made on every load, and the buttons stay disabled on a denial and also
        /// when the lookup fails.
        /// </summary>
        private void ListaDeProblemasControl_Load(object sender, EventArgs e)
        {
            this.dtFim.DateTime = DateTime.Now.Date;
            this.dtInicio.DateTime = DateTime.Now.Date;
            this.HabilitarControles(this.VerificarPermissao());
        }
        #endregion

        #region Métodos
        private void HabilitarControles(bool habilitar)
        {
            this.btnExcel.Enabled = habilitar;
            this.btnVisualizar.Enabled = habilitar;
        }
        /// <summary>
        /// Errors are cleared first so markers from an earlier click do not linger. The two date
        /// checks test the same condition, so an inverted range marks both editors. The type check
        /// fails when nothing is checked. The method returns false if any marker was set.
        /// </summary>
        private bool Validar()
        {
            errValidacao.ClearErrors();

            if (dtFim.DateTime < dtInicio.DateTime)
            {
                errValidacao.SetError(dtFim, Resources.Validacao_DataFim, ErrorType.Information);
            }

            if (dtInicio.DateTime > dtFim.DateTime)
            {
                errValidacao.SetError(dtInicio, Resources.Validacao_DataInicio, ErrorType.Information);
            }

            IEnumerable<string> listaTipos = this.chkCboTipo.Properties.GetItems().GetCheckedValues().Cast<object>().Select(x => x.ToString());
            if (listaTipos.Count() == 0)
            {
                errValidacao.SetError(chkCboTipo, Resources.Validacao_Tipo, ErrorType.Information);
            }
            return !errValidacao.HasErrors;
        }

        /// <summary>
        /// Starts at false and becomes true only when the service replies true. A denial shows
        /// Segurancao_SemPermissao, while a failed request or conversion shows Erro_Permissao
        /// instead. The right is named by an "assembly|type" string.
        /// </summary>
        private bool VerificarPermissao()
        {
            bool permissao = false;
            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("idUsuario", _Sistema.Usuario.IdUsuario.ToString());
            httpParameter.Add("direito", "RENSATO.UI.Windows.Relatorio.Estatistica.dll|RENSATO.UI.Windows.Relatorio.Estatistica.Controls.ListaDeProblemasControl");
            try
            {
                HttpClientRequest request = HttpClientTask.CreateRequestSeguranca(_Sistema, "Usuario", "VerificarDireitoUsuario", HttpMethod.GET, httpParameter.ToString());
                if (request.HasError)
                    throw new Exception(request.ErrorMessage);
                permissao = request.ResultAs<bool>();
                if (!permissao)
                {
                    IPMessageBox.Show(Resources.Segurancao_SemPermissao, IPMessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                IPMessageBox.Show(Resources.Erro_Permissao, IPMessageBoxIcon.Error, ex);
            }
            return permissao;
        }
        #endregion  
    }
}
