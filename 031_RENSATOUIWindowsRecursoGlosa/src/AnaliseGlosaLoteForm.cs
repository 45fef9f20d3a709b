/*
 * Fetches a lot with its complete and partial glosas and shows them either as two grids or as a
 * bar chart, switched by a button. The constructor builds the designer controls, then inicializar
 * reloads the lot over HTTP and copies values from a second request onto the complete glosas. It
 * then binds each grid to a flattened list of every authorization's glosas. MontarGrafico reads
 * those grid data sources back to build the chart, so it must run after binding. Only one of the
 * chart and grid layout items is visible at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.RecursoGlosa
{
    public partial class AnaliseGlosaLoteForm : RENSATO.UI.Windows.Core.Forms.FormBase
    {
        /// <summary>
        /// Replaced by the deserialized lot in ObterLoteCompleto; the grids and chart read their
        /// lists from whichever lot is here at that point.
        /// </summary>
        private Lote _lote { set; get; }

        private readonly ValreNia.Sistema.Sistema _sistema;

        public AnaliseGlosaLoteForm(Lote lote, ValreNia.Sistema.Sistema sistema)
        {
            _lote = lote;
            _sistema = sistema;

            // Must run before inicializar, which touches the layout items and grids it creates.
            InitializeComponent();
            inicializar();
        }

        private void inicializar()
        {
            // The form opens on the grid view; btnAlterarVisao_Click flips between the two.
            this.lControlGrafico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // Runs before the grids bind because it swaps _lote and updates Valor. If the first
            // request fails, it shows an error and returns, and the grids bind to the lot passed
            // to the constructor.
            ObterLoteCompleto();

            gridGlosasCompletas.DataSource = _lote.AutorizacaoRecGlosas.SelectMany(x => x.ListaAutorizacaoRecGlosaCompleta).ToList();

            gridGlosasParciais.DataSource = _lote.AutorizacaoRecGlosas.SelectMany(x => x.ListaAutorizacaoRecGlosaParcial).ToList();

            MontarGrafico();
        }

        private void ObterLoteCompleto()
        {
            using (var loading = new LoadingForm(TipoLoadingEnum.BALL_PULSE_SYNC) { PosicaoInicial = FormStartPosition.CenterParent })
            {
                var httpParameter = new HttpParameter();
                httpParameter.Add("id", _lote.IdLote.ToString());
                // loading.Show runs the request while the loading form is shown and returns its
                // result.
                HttpClientRequest request = loading.Show(() => HttpClientTask.CreateRequest(_sistema, "Lote", "Recuperar", HttpMethod.HTTP_GET, httpParameter.ToString()));
                if (request.HasError)
                {
                    IPMessageBox.Show("Erro", "Erro ao obter lote completo.", IPMessageBoxIcon.ERROR,
                        new Exception(request.ErrorMessage));
                    return;
                }

                _lote = JSONUtil.Deserialize<Lote>(request.Result);

                // Holds only the lot number, so the same query is sent for every authorization in
                // the loop.
                httpParameter = new HttpParameter();
                httpParameter.Add("numero", _lote.Numero.ToString());

                // A failed request inside this lambda shows an error, and return skips only that
                // authorization; the loop goes on with the next one.
                _lote.AutorizacaoRecGlosas.ForEach(x =>
                {
                    HttpClientRequest requestGlosasCompletas = loading.Show(() => HttpClientTask.CreateRequest(_sistema, "RecursoGlosa",
                        "RecuperarListaRecGlosaCompletasRecoridasPorNumeroLote",
                        HttpMethod.HTTP_GET, httpParameter.ToString()));
                    if (requestGlosasCompletas.HasError)
                    {
                        IPMessageBox.Show("Erro", "Erro ao obter lote lista Glosa Completas.", IPMessageBoxIcon.ERROR,
                            new Exception(requestGlosasCompletas.ErrorMessage));
                        return;
                    }

                    var lista = JSONUtil.Deserialize<List<AutorizacaoRecGlosaCompleta>>(requestGlosasCompletas.Result);

                    // Glosas are matched by IdAutoGlosaCompleta. Example: if the response holds
                    // ids 1 and 2, a local glosa with id 3 keeps its original Valor.
                    x.ListaAutorizacaoRecGlosaCompleta.ForEach(y =>
                    {
                        var autorizacaoRecGlosaCompletaRetorno = lista.Find(z => z.IdAutoGlosaCompleta == y.IdAutoGlosaCompleta);
                        if (autorizacaoRecGlosaCompletaRetorno != null)
                            y.Valor = autorizacaoRecGlosaCompletaRetorno.Valor;
                    });
                });
            }
        }

        private void MontarGrafico()
        {
            ChartControl chart = new ChartControl { Dock = DockStyle.Fill };

            // One point per complete glosa, with the TISS code description as the argument and
            // Valor as the value.
            Series seriesGlosaCompleta = new Series("Glosas Completas.", ViewType.Bar);

            (gridGlosasCompletas.DataSource as List<AutorizacaoRecGlosaCompleta>).ForEach(x =>
            {
                seriesGlosaCompleta.Points.Add(new SeriesPoint(x.TISSCodGlosa.Descricao, x.Valor));
            });

            chart.Series.Add(seriesGlosaCompleta);

            seriesGlosaCompleta.Label.TextPattern = "{A}: {VP:p0}";


            // Built the same way from the partial grid's list, whose Valor values are not
            // refreshed by ObterLoteCompleto.
            Series seriesGlosaParcial = new Series("Glosas Parciais.", ViewType.Bar);

            (gridGlosasParciais.DataSource as List<AutorizacaoRecGlosaParcial>).ForEach(x =>
            {
                seriesGlosaParcial.Points.Add(new SeriesPoint(x.TISSCodGlosa.Descricao, x.Valor));
            });

            chart.Series.Add(seriesGlosaParcial);

            seriesGlosaParcial.Label.TextPattern = "{A}: {VP:p0}";

            // Docked into panelGrafico, so it shows only when lControlGrafico is visible.
            panelGrafico.Controls.Add(chart);
        }

        private void btnAlterarVisao_Click(object sender, EventArgs e)
        {
            // Each click shows one item and hides the other; the button's own item is never
            // hidden.
            if (lControlGrafico.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                lControlGrafico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lControlGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lControlGrafico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lControlGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}
