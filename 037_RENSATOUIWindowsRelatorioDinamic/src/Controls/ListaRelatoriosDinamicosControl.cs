/*
 * Lists the dynamic reports fetched from RelatorioDinamicoService in a grid grouped by category,
 * and opens the one the user clicks. Loading runs through CreateAsyncAction, with the "carregando"
 * row shown while a request is pending and hidden on success or error. A row click fetches the
 * report by its self link, then opens either the management dialog or, in simplified mode, the
 * filter dialog used to generate the report. The Novo and Importar buttons open the management
 * dialog with a blank report or one read from a JSON file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Dinamico.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Utils;
using ValreNia.Sistema;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Relatorio.Dinamico.Resources;
using RENSATO.UI.Windows.Relatorio.Dinamico.Services;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls
{
    public partial class ListaRelatoriosDinamicosControl : UserControlBase
    {
        /// <summary>
        /// Set while a report link is being fetched, so further row clicks are ignored until the
        /// fetch ends or fails.
        /// </summary>
        private bool _AbrindoRelatorios = false;
        /// <summary>
        /// Set only by EsconderBotoesImportarNovo. It limits the list to the "Geral" category and
        /// makes a row click open the filter dialog instead of the management dialog.
        /// </summary>
        private bool _ModoSimplificado = false;


        public ListaRelatoriosDinamicosControl(Sistema sistema)
            : base(sistema)
        {
            InitializeComponent();
            
            PrepararTela();
        }

        /// <summary>
        /// Hides the Importar and Novo buttons and switches the control to simplified mode.
        /// </summary>
        public void EsconderBotoesImportarNovo()
        {
            this._ModoSimplificado = true;
            this.lcBtnImportar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcBtnNovo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Replaces the designer's placeholder texts with resource strings, then starts the first
        /// load of the list.
        /// </summary>
        private void PrepararTela()
        {
            this.layoutControl1.UseLocalBindingContext = true;
            this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.lbCarregando.Text = Strings.Carregando;
            this.lbTituloTela.Text = Strings.ListaRelatoriosDinamicos;

            this.AtualizarListaRelatorios();
        }


        /// <summary>
        /// Clears the busy state first, so the flag and wait cursor are not held while the modal
        /// dialog is open. The dialog's title label is hidden because the window title is set from
        /// relatorio.Nome.
        /// </summary>
        private void GerarRelatorio(RelatorioDTO relatorio)
        {
            this.Cursor = Cursors.Default;
            this._AbrindoRelatorios = false;
            var settings = new UserControlSettings(relatorio.Nome)
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            using (var frm = new FiltrosRelatorioDinamicoControl(this._Sistema, relatorio))
            {
                frm.EsconderLabelTitulo();
                UserControlFactory.ShowDialog(frm, settings);
            }

            this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Passes the fetched link to the management dialog, then reloads the list once the modal
        /// dialog closes.
        /// </summary>
        private void AbrirRelatorio(string urlLinkRelatorio, RelatorioDTO relatorio)
        {
            this.Cursor = Cursors.Default;
            this._AbrindoRelatorios = false;
            
            var settings = new UserControlSettings(Strings.ListaRelatoriosDinamicos)
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            using (var frm = new GestaoRelatorioDinamicoControl(this._Sistema, relatorio))
            {
                frm.UrlLinkRelatorio = urlLinkRelatorio;
                UserControlFactory.ShowDialog(frm, settings);
            }

            this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.AtualizarListaRelatorios();
        }

        /// <summary>
        /// Requests the reports for one category: "Geral" when _ModoSimplificado is true,
        /// String.Empty otherwise.
        /// </summary>
        private void AtualizarListaRelatorios()
        {
            this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            
            this.CreateAsyncAction(() => RelatorioDinamicoService.RecuperarRelatorios(this._Sistema, _ModoSimplificado ? "Geral" :  String.Empty))
                .Then(relatorios =>
                {
                    // When Count is 0 the DataSource is not replaced, so the grid keeps whatever
                    // it showed before.
                    if (relatorios.Count > 0)
                    {
                        // Rows are bound as plain objects taken from the response's
                        // Embedded.relatorios. The grid columns read "Nome" and "GrupoNome" from
                        // them, and the row click reads _links from them.
                        var lrelatorios = relatorios.Embedded.relatorios.ToObject<List<object>>();

                        // The update is batched so that all groups can be expanded before the grid
                        // repaints. The designer groups the grid by category and hides the expand
                        // buttons.
                        this.gcListaRelatorios.BeginUpdate();
                        this.gcListaRelatorios.DataSource = lrelatorios;
                        this.gridViewListaRelatorios.ExpandAllGroups();
                        this.gcListaRelatorios.EndUpdate();
                        this.gcListaRelatorios.Refresh();
                    }

                    this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                })
                .Catch(erro =>
                {
                    this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    IPMessageBox.Show(Strings.ListaRelatoriosDinamicos, erro.Message, IPMessageBoxIcon.Error, erro);
                });
        }
        
        /// <summary>
        /// Opens the management dialog with an empty RelatorioDTO, then reloads the list after the
        /// dialog closes.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            var settings = new UserControlSettings(Strings.ListaRelatoriosDinamicos)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            using (var frm = new GestaoRelatorioDinamicoControl(this._Sistema, new RelatorioDTO()))
            {
                UserControlFactory.ShowDialog(frm, settings);
                this.AtualizarListaRelatorios();
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Importador Rel";
                openFileDialog.Filter = "JSON|*.json";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(openFileDialog.FileName))
                    {
                        string stringJson = null;

                        using (var sr = new StreamReader(openFileDialog.FileName))
                        {
                            stringJson = sr.ReadToEnd();
                        }

                        // A file that deserializes to null is ignored without any message.
                        var json = JSONUtil.Deserialize<RelatorioDTO>(stringJson);

                        if (json != null)
                        {
                            // Before the imported report reaches the management dialog, its Id is
                            // cleared, IdDataSource becomes 0, the model format is forced to
                            // "XML", each data-source filter loses its Id and Tipo, and Filtros is
                            // replaced by an empty list.
                            json.Id = null;
                            json.IdDataSource = 0;
                            json.FormatoModelo = "XML";
                            json.FiltrosDataSource?.ForEach(filtro =>
                            {
                                filtro.Id = 0;
                                filtro.Tipo = null;
                            });
                            json.Filtros = new List<FiltroRelatorioDinamico>();
                            var settings = new UserControlSettings(Strings.ListaRelatoriosDinamicos)
                            {
                                StartPosition = FormStartPosition.CenterScreen
                            };
                            using (var frm = new GestaoRelatorioDinamicoControl(this._Sistema, json))
                            {
                                UserControlFactory.ShowDialog(frm, settings);
                            }
                        }
                    }
                }
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            AtualizarListaRelatorios();
        }

        /// <summary>
        /// The row is read as dynamic, so a missing _links.self.href only fails at run time.
        /// </summary>
        private void gridViewListaRelatorios_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            dynamic linha = this.gridViewListaRelatorios.GetRow(e.RowHandle);
            if (linha != null)
            {
                this.AbrirLink(Convert.ToString(linha._links.self.href));
            }
        }

        /// <summary>
        /// Fetches the report behind href and receives a pair: the link passed on to the management
        /// dialog, and the RelatorioDTO.
        /// </summary>
        private void AbrirLink(string href)
        {
            // This check and the flag set below ignore repeated clicks while a request is pending.
            if (!this._AbrindoRelatorios)
            {
                this.Cursor = Cursors.WaitCursor;
                this._AbrindoRelatorios = true;

                this.CreateAsyncAction(RelatorioDinamicoService.AbrirLink<RelatorioDTO>(this._Sistema, href))
                    .Then(result =>
                    {
                        var urlLinkRelatorio = result.Item1;
                        var relatorio = result.Item2;

                        if (_ModoSimplificado)
                        {
                            this.GerarRelatorio(relatorio);
                        }
                        else
                        {
                            this.AbrirRelatorio(urlLinkRelatorio, relatorio);
                        }
                    })
                    .Catch(erro =>
                    {
                        // On failure, restores the cursor and loading row and clears the flag so
                        // the user can click another row.
                        this.Cursor = Cursors.Default;
                        IPMessageBox.Show(Strings.ListaRelatoriosDinamicos, erro.Message, IPMessageBoxIcon.Error, erro);
                        this.lcCarregando.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this._AbrindoRelatorios = false;
                    });
            }
        }
    }
}
