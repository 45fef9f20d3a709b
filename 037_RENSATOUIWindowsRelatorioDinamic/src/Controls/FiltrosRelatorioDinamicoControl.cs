/*
 * Builds the filter screen for one dynamic report and turns what the user enters into a report
 * request. The constructor stores the report and sets the title, then runs PrepararTela and
 * MontarTela. MontarTela creates one control per filter metadata item, adds it to the vertical
 * layout and records it in _FiltrosTela. On the view button, ValidarFiltros reads those pairs back
 * into filter DTOs keyed by each control's Tag and checks the required ones. Only when no errors
 * come back are the filters and the chosen format sent to the service, and the matching viewer is
 * opened on the returned bytes.
 */
using ValreNia.Sistema;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.UI.Windows.Core.Dinamico.Entities;
using RENSATO.UI.Windows.Core.Dinamico.Interfaces;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Utils;
using RENSATO.UI.Windows.Relatorio.Dinamico.Forms;
using RENSATO.UI.Windows.Relatorio.Dinamico.Services;
using RENSATO.UI.Windows.Relatorio.Dinamico.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls {
    public partial class FiltrosRelatorioDinamicoControl : RENSATO.UI.Windows.Core.Forms.UserControlBase, ITelaDinamica {
        /// <summary>
        /// Delegates to ipControl, so it can only be used after InitializeComponent has created
        /// that control.
        /// </summary>
        public string Titulo { get { return ipControl.Titulo; } set { ipControl.Titulo = value; } }

        /// <summary>
        /// Label/control pairs in the order they were added; the label is null for Periodo and
        /// Lista controls, which show their own description.
        /// </summary>
        private List<Tuple<Label, Control>> _FiltrosTela { get; set; }

        private RelatorioDTO _Relatorio { get; set; }

        /// <summary>
        /// InitializeComponent must run first, and the list must exist before MontarTela, which
        /// adds to it. List-type filters keep loading in the background after this loading form is
        /// hidden.
        /// </summary>
        public FiltrosRelatorioDinamicoControl(Sistema sistema, RelatorioDTO relatorio) : base(sistema) {
            InitializeComponent();

            LoadingForm loading = new LoadingForm(TipoLoadingEnum.Primary);
            loading.Show();

            _FiltrosTela = new List<Tuple<Label, Control>>();

            _Relatorio = relatorio;
            Titulo = _Relatorio.Nome;

            PrepararTela();
            MontarTela();

            loading.Hide();
        }

        public void PrepararTela() { btnVisualizar.Text = Resources.Strings.VisualizarRelatorio; }

        public void EsconderLabelTitulo() { ipControl.EsconderLabelTitulo(); }

        public void MontarTela() {
            // With a null or empty filter list, the filter layout is hidden and the designer's "no
            // filters" message stays visible; otherwise that message is hidden.
            if (_Relatorio.Filtros != null && _Relatorio.Filtros.Count > 0) {
                lcMensagem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                LibRelatorioDinamico.ConverterFiltrosParaMetaDados(_Relatorio).ForEach(metaDadoTela => {
                    Control controle = LibRelatorioDinamico.ObterControle(metaDadoTela.TipoControle);
                    // The Tag carries the filter Id; CriarNovoRelatorioFiltroDTO converts it back
                    // with Convert.ToInt32 to match it against _Relatorio.Filtros.
                    controle.Tag = metaDadoTela.Id;

                    Label lb = null;
                    // Periodo and Lista controls take the description themselves; every other type
                    // gets a separate left-aligned Label.
                    if (metaDadoTela.TipoControle == TipoControles.Periodo) {
                        (controle as RelatorioDinamicoDataControl).Descricao = metaDadoTela.Descricao;
                    } else if (metaDadoTela.TipoControle == TipoControles.Lista) {
                        RelatorioDinamicoFiltroListaControl controleLista = controle as RelatorioDinamicoFiltroListaControl;

                        controleLista.Descricao = metaDadoTela.Descricao;
                        controleLista.CampoChave = metaDadoTela.Config.CampoChave;
                        controleLista.CampoDisplay = metaDadoTela.Config.CampoDisplay;
                        controleLista.MultiSelecao = metaDadoTela.Config.MultiSelecao;

                        LoadingForm loading = new LoadingForm(TipoLoadingEnum.Secundary);
                        loading.Show();

                        // The preview rows are fetched asynchronously, so the control is added to
                        // the screen before its DataSource is set in Then.
                        this.CreateAsyncAction(() => RelatorioDinamicoService
                            .RecuperarPreviewListaParaFiltroTipoLista(_Sistema, metaDadoTela.Config))
                            .Then((lista) => {

                                // Expects Config.Itens to be a List<object> of JObject; each fixed
                                // item is deserialized to an ExpandoObject and appended after the
                                // preview rows, so two previews plus one fixed item give three
                                // rows.
                                if (((List<object>)metaDadoTela.Config.Itens).Count > 0) {
                                    lista.AddRange(((List<object>)metaDadoTela
                                        .Config
                                        .Itens)
                                        .Select(x => JSONUtil.Deserialize<System.Dynamic.ExpandoObject>((x as JObject).ToString())));
                                }
                                controleLista.DataSource = lista;
                                loading.Hide();
                            })
                            .Catch((err) => {
                                loading.Hide();
                                IPMessageBox.Show(Resources.Strings.GestaoRelatoriosDimanicos, IPMessageBoxIcon.Error, err);
                            });
                    } else {
                        lb = new Label();
                        lb.TextAlign = ContentAlignment.MiddleLeft;
                        lb.AutoSize = false;
                        lb.Text = metaDadoTela.Descricao;
                    }

                    ipControl.AdicionarControle(controle, lb);
                    _FiltrosTela.Add(new Tuple<Label, Control>(lb, controle));
                });
            } else {
                lcIpVerticalLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Periodo and Lista controls give their value through ITelaDinamicaComponente.ObterValor;
        /// any other control gives its Text.
        /// </summary>
        private string ObterValorFiltro(Control control) {
            if (control is RelatorioDinamicoDataControl || control is RelatorioDinamicoFiltroListaControl) {
                return (control as ITelaDinamicaComponente).ObterValor();
            }
            else
                return control.Text;
        }

        private RelatorioFiltroDTO CriarNovoRelatorioFiltroDTO(Tuple<Label, Control> filtroTela) => new RelatorioFiltroDTO() {
            Id = Convert.ToInt32(filtroTela.Item2.Tag),
            Valor = ObterValorFiltro(filtroTela.Item2)
        };

        /// <summary>
        /// Returns no value when every required filter has a value; otherwise one line per empty
        /// required filter, so two empty required filters give two lines. DTOs whose Id is not in
        /// _Relatorio.Filtros are skipped.
        /// </summary>
        private Maybe<string> ValidarFiltros() {
            string errosValidacao = _FiltrosTela.Select((CriarNovoRelatorioFiltroDTO)).Aggregate(new StringBuilder(), (erros, filtroDTO) => {
                FiltroRelatorioDinamico filtroRelatorio = _Relatorio.Filtros.Find(t => t.Id == filtroDTO.Id);

                if (filtroRelatorio != null) {
                    bool valorEhVazio = string.IsNullOrEmpty(filtroDTO.Valor.ToString());
                    if (filtroRelatorio.Obrigatorio && valorEhVazio) {
                        erros.AppendLine("Filtro: " + filtroRelatorio.Descricao + " é obrigatório.");
                    }
                }

                return erros;
            }).ToString();

            return string.IsNullOrEmpty(errosValidacao) ? null : errosValidacao;
        }

        /// <summary>
        /// The loading form is shown before validation, and each outcome (validation errors,
        /// success, service error) hides it.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e) {
            LoadingForm loading = new LoadingForm(TipoLoadingEnum.Secundary);
            loading.Show();

            ValidarFiltros().Match(() => {
                var filtros = _FiltrosTela.Select((CriarNovoRelatorioFiltroDTO)).ToList();
                // EditValue is "PDF" or "EXCEL" from the radio items, parsed by name into
                // FormatoRelatorio.
                var formatoConteudo = (FormatoRelatorio)Enum.Parse(typeof(FormatoRelatorio), radioFormatoConteudo.EditValue.ToString());

                // Uses Id.Value, so the report must have an Id here.
                this.CreateAsyncAction(() => RelatorioDinamicoService.GerarRelatorio(_Sistema, new RelatorioFiltrosDTO() {
                    Id = _Relatorio.Id.Value,
                    Filtros = filtros,
                    FormatoConteudo = formatoConteudo
                    }))
                    .Then((relatorio) => {
                        loading.Hide();
                        // Without content an information message is shown. Because ShowDialog
                        // blocks, the stream stays open until the viewer closes and is disposed
                        // afterwards.
                        if (relatorio.ContemConteudo) {
                            using (Stream s = new MemoryStream(relatorio.Conteudo)) {
                                // The viewer is chosen by the format in the response, not by the
                                // radio selection.
                                if (relatorio.FormatoConteudo == FormatoRelatorio.EXCEL) {
                                    RelatorioDinamicoExcelViewerForm formXlsView = new RelatorioDinamicoExcelViewerForm(s);
                                    formXlsView.ShowDialog();
                                } else {
                                    RelatorioDinamicoViewerForm form = new RelatorioDinamicoViewerForm(s);
                                    form.ShowDialog();
                                }
                            }
                        } else {
                            IPMessageBox.Show(
                                Resources.Strings.GestaoRelatoriosDimanicos,
                                Resources.Strings.DadosNaoEncontrados,
                                IPMessageBoxIcon.Information);
                        }
                    })
                    .Catch(erro => {
                        loading.Hide();
                        IPMessageBox.Show(
                            Resources.Strings.GestaoRelatoriosDimanicos,
                            erro.Message,
                            IPMessageBoxIcon.Error,
                            erro);
                    });
            }, (erros) => {
                loading.Hide();
                IPMessageBox.Show(Resources.Strings.ValidacaoFiltros, erros, IPMessageBoxIcon.Warning);
            });
        }
    }
}
