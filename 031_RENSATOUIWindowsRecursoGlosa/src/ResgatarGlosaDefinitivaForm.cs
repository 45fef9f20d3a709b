/*
 * Shows the "RecursoGlosa" service's list of authorizations with glosas for one Convenio in a
 * master grid, with each row's "Glosas" relation as a detail view. Clicking the Resgatar link on a
 * detail row opens GlosaRestanteForm with that glosa's value and the cached categories. On OK, the
 * form posts the glosa id and the resulting GlosasRestantes, then reloads the grid. Categories are
 * fetched on the first click and reused after that.
 */
namespace RENSATO.UI.Windows.RecursoGlosa
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    using Entities.Gemed.Base.Entities;
    using Entities.Gemed.Financeiro.DTO;
    using Entities.Gemed.Financeiro.Entities;

    using ValreNia.Sistema;

    using RENSATO.Core.Http;
    using RENSATO.Core.JSON;
    using RENSATO.UI.Windows.Core.Forms;
    using RENSATO.UI.Windows.Core.Mensagem;

    public partial class ResgatarGlosaDefinitivaForm : FormBase
    {
        private readonly Convenio _convenio;

        /// <summary>
        /// Filled by CarregarCategorias and never cleared, so only the first click fetches. If that
        /// fetch fails, the list stays empty, the next click tries again, and the dialog still
        /// opens with no categories.
        /// </summary>
        private readonly List<GlosaCategoria> _categorias = new List<GlosaCategoria>();

        public ResgatarGlosaDefinitivaForm(Sistema sistema, Convenio convenio) : base(sistema)
        {
            InitializeComponent();
            _convenio = convenio;
        }

        private void ResgatarGlosaDefinitivaForm_Load(object sender, EventArgs e)
        {
            CarregarAutorizacoes();
        }

        private void CarregarAutorizacoes()
        {

            // The GET goes through ExecutarNoLoadingForm, which returns the request object checked
            // below, with idConvenio sent as the query parameter.
            var request = ExecutarNoLoadingForm(() =>
            {
                var parameters = new HttpParameter
                {
                    {"idConvenio", _convenio.Id.ToString()}
                };

                return HttpClientTask.CreateRequest(_Sistema, "RecursoGlosa", "RecuperarGlosasParaResgate",
                    HttpMethod.Get, parameters.ToString());
            });

            if (request.HasError)
            {
                IPMessageBox.Show("Erro ao recuperar as guias para resgate de glosa.", IPMessageBoxIcon.Error,
                    request.ErrorMessage);
                return;
            }

            // Setting DataSource rebinds the master view, and the designer's "Glosas" level builds
            // each detail view from the rows of the returned DTOs.
            gridControlAutorizacao.DataSource = request.ResultAs<List<ResgatarGlosaDefinitivaDTO>>();
        }

        private void lnkResgatar_Click(object sender, EventArgs e)
        {
            // The link sits in a detail row, so the glosa is found in three steps: the master's
            // focused row, its expanded detail view, then that view's focused row. Any step that
            // yields nothing ends the click silently.
            var dto = gridViewAutorizacao.GetFocusedRow() as ResgatarGlosaDefinitivaDTO;
            if (dto == null) return;

            var gridViewGlosa = gridViewAutorizacao.GetVisibleDetailView(gridViewAutorizacao.FocusedRowHandle) as GridView;
            if (gridViewGlosa == null) return;

            var glosa = gridViewGlosa.GetFocusedRow() as AutorizacaoGlosaDTO;
            if (glosa == null) return;

            if (_categorias.Count == 0)
                CarregarCategorias();

            // The dialog gets this instance, and its GlosasRestantes is read after OK to build the
            // save payload.
            var autorizacaoRec = new AutorizacaoRecGlosa {Autorizacao = new Autorizacao(dto.AutorizacaoId)};

            using (var form = new GlosaRestanteForm(glosa.GlosaValor, _categorias, autorizacaoRec))
            {
                // Any result other than OK, such as Cancel, returns without posting anything.
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;

                var gravacaoDto = new GravacaoResgateGlosaDTO
                {
                    AutorizacaoGlosaId = glosa.GlosaId,
                    Glosas = autorizacaoRec.GlosasRestantes
                };

                var result = ExecutarNoLoadingForm(() => HttpClientTask.CreateRequest(this._Sistema, "RecursoGlosa",
                    "GravarResgateGlosa", HttpMethod.Post, JSONUtil.Serialize(gravacaoDto)), TipoLoadingEnum.Save);

                if (result.HasError)
                {
                    IPMessageBox.Show("Erro ao gravar o resgate da glosa.", IPMessageBoxIcon.Error, result.ErrorMessage);
                    return;
                }

                IPMessageBox.Show("Glosa resgata com sucesso", IPMessageBoxIcon.Information);
                // Reloads from the service so the grid shows the data after the saved rescue.
                CarregarAutorizacoes();
            }
        }

        private void CarregarCategorias()
        {
            var request = ExecutarNoLoadingForm(() =>
            {
                return HttpClientTask.CreateRequest(_Sistema, "RecursoGlosa", "RecuperarCategoriasParaResgate",
                    HttpMethod.Get);
            });

            if (request.HasError)
            {
                IPMessageBox.Show("Erro ao recuperar as categorias de glosa para resgate de glosa.",
                    IPMessageBoxIcon.Error,
                    request.ErrorMessage);
                return;
            }

            _categorias.AddRange(request.ResultAs<List<GlosaCategoria>>());
        }
    }

    public class ResumoGlosaValores
    {
        public int IdTISSCodGlosa { get; set; }
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
    }
}
