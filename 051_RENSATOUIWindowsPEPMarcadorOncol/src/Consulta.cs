/*
 * Loads markers into a grid over HTTP, either by status or by the id of a given CID. It lets the
 * user open a detail dialog to add or edit a marker, and reloads the list when that dialog returns
 * OK. When the parameters carry the RetornaDados item, the form also works as a picker: a
 * double-click or the select button stores the focused row in ResultadoSelecao and closes with OK.
 * The clear button closes with OK and a null result, so callers must check both DialogResult and
 * ResultadoSelecao.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using HttpClient = RENSATO.Core.Http.HttpClientTask;

namespace RENSATO.UI.Windows.PEP.MarcadorOncologico
{
    public partial class Consulta : FormBase
    {
        #region :: ATRIBUTOS ::

        /// <summary>
        /// Controller name shared by both list requests.
        /// </summary>
        private const string _controllerPadrao = "MarcadorOncologico";

        #endregion

        #region :: PROPRIEDADES ::

        /// <summary>
        /// Null after the clear button, and also when the focused row does not cast to a marker.
        /// </summary>
        public RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico ResultadoSelecao { get; private set; }

        public CID Cid { get; set; }

        #endregion

        #region :: CONSTRUTOR ::

        public Consulta(Sistema sis, Parametros pars)
            : base(sis)
        {
            // Must run before Inicializar, which touches buttons and the grid view created here.
            InitializeComponent();
            Inicializar(pars);
            DefinirDataSourceGrid(Status.AtivoPadrao);
        }

        public Consulta(Sistema sis, CID cid, Parametros pars)
            : base(sis)
        {
            InitializeComponent();
            // Cid is assigned before Inicializar, which adds its code to the title, and before the
            // parameterless loader, which chooses the query by Cid.
            Cid = cid;
            Inicializar(pars);
            DefinirDataSourceGrid();
        }

        #endregion

        #region :: INICIALIZAÇÃO ::

        private void Inicializar(Parametros pars)
        {
            if (pars != null && pars.pContainsItemDados("RetornaDados"))
            {
                btnConfirmar.Visible = true;
                btnLimpar.Visible = true;
                // Double-click selection is wired only in picker mode, so outside it a
                // double-click selects nothing.
                gridViewMarcadores.DoubleClick += delegate { SelecionarMarcador(); };
            }

            // In the first constructor Cid is still null here, so the title changes only when a
            // CID is given.
            if (Cid != null)
                Text += @" - " + Cid.Codigo;
        }

        #endregion

        #region :: MÉTODOS ::

        private void DefinirDataSourceGrid(Status status)
        {
            // The enum value is turned into its string form and sent as the status query
            // parameter.
            HttpClientRequest reqListarMarcadores = HttpClient.CreateRequest(_Sistema, _controllerPadrao, "RecuperarListaPorStatus",
                                                                             HttpMethod.Get, new HttpParameter { { "status", EnumUtils<Status>.GetValue<string>(status) } }.ToString());

            // On error the grid keeps whatever data source it already had.
            if (!reqListarMarcadores.HasError)
                gridMarcadores.DataSource = JSONUtil.Deserialize<List<RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico>>(reqListarMarcadores.Result);
            else
                IPMessageBox.Show("Erro na consulta de marcadores oncológicos", IPMessageBoxIcon.Error, reqListarMarcadores.ErrorMessage);
        }

        private void DefinirDataSourceGrid()
        {
            // A CID with Id zero or below falls back to the active-status list, just as if no CID
            // were given.
            if (Cid != null && Cid.Id > 0)
            {
                HttpClientRequest reqListarMarcadores = HttpClient.CreateRequest(_Sistema, _controllerPadrao,
                                                                                 "RecuperarPorCid", HttpMethod.Get,
                                                                                 Cid.Id.ToString());

                if (!reqListarMarcadores.HasError)
                    gridMarcadores.DataSource = JSONUtil.Deserialize<List<RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico>>(reqListarMarcadores.Result);
                else
                    IPMessageBox.Show("Erro na consulta de marcadores oncológicos", IPMessageBoxIcon.Error, reqListarMarcadores.ErrorMessage);
            }
            else
            {
                DefinirDataSourceGrid(Status.AtivoPadrao);
            }
        }

        private void SelecionarMarcador()
        {
            int selectedRow = gridViewMarcadores.FocusedRowHandle;
            // A negative handle means no data row is focused, for example in an empty grid, so a
            // warning is shown and the form stays open.
            if (selectedRow >= 0)
            {
                ResultadoSelecao = gridViewMarcadores.GetRow(selectedRow) as RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                IPMessageBox.Show("Selecione um marcador oncológico para prosseguir", IPMessageBoxIcon.Warning);
            }
        }

        private void ChamarDetalhe(RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico marcador)
        {
            // The CID-based detail is used only when there is no marker and a CID exists. With
            // neither, the marker overload receives null.
            DialogResult result = (marcador == null && Cid != null)
                                      ? new Detalhe(_Sistema, Cid, false).ShowDialog()
                                      : new Detalhe(_Sistema, marcador).ShowDialog();

            // Reloads through the parameterless overload, so a form opened without a CID shows the
            // active-status list again.
            if (result == DialogResult.OK)
                DefinirDataSourceGrid();
        }

        #endregion

        #region :: EVENTOS ::

        private void repositoryItemEditarMarcador_Click(object sender, EventArgs e)
        {
            // A focused row that is not a marker gives null through the cast, which ChamarDetalhe
            // treats the same as the include button.
            ChamarDetalhe(gridViewMarcadores.GetRow(gridViewMarcadores.FocusedRowHandle) as RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            ChamarDetalhe(null);
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Returns OK with no marker, letting the caller clear an earlier choice, unlike the
            // close button, which returns Cancel.
            ResultadoSelecao = null;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            SelecionarMarcador();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
