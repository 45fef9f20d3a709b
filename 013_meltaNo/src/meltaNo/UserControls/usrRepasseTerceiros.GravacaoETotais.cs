/*
 * Takes the edits made in the prescription repasse grid, validates them cell by cell and sends
 * them to the Financeiro web service. It also resets and refills percentages when the protocol
 * type changes, totals checked rows and lots, and loads a lot's prescriptions on a second tab. On
 * save, btnSalvar_Click freezes sorting and MontarDataSetParaGravacao copies each modified grid
 * row into three tables. EnviarDataSetParaWebServiceDeFormaAssincrona then starts the asynchronous
 * call, and AposSalvarDados ends it by hiding the wait indicator and reporting the outcome. On the
 * lot tab, focusing a lot reloads its prescriptions, clears the in-memory check state and
 * refreshes the lot totals, while unbound columns are filled from per-row sums of the Val columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using meltaNo.WebServiceFinanceiro;

namespace meltaNo.UserControls
{
    public partial class usrRepasseTerceiros : UserControl
    {
        #region Metodos privados


        #region Configuração do dataset
        /// <summary>
        /// Builds three new tables and adds one row to each for every grid row whose RowState is
        /// Modified, so the n-th rows of Agenda, Prescricao and PrescricaoRepasse all come from the
        /// same grid row. Added, Deleted and Unchanged rows are skipped, so an unedited grid yields
        /// a DataSet holding three empty tables, never null.
        /// </summary>
        private DataSet MontarDataSetParaGravacao()
        {
            //Montar os dataset

            DataTable tbAgenda = new DataTable();
            // Column types are resolved by their full framework name, so "System.Int32" and
            // "System.Double" give int and double columns.
            tbAgenda.TableName = "Agenda";
            tbAgenda.Columns.Add(new DataColumn("IdAgenda", Type.GetType("System.Int32")));
            tbAgenda.Columns.Add(new DataColumn("IdAgendaSubClassificacao", Type.GetType("System.Int32")));

            DataTable tbPrescricao = new DataTable();
            tbPrescricao.TableName = "Prescricao";
            tbPrescricao.Columns.Add(new DataColumn("IdPrescricao", Type.GetType("System.Int32")));
            tbPrescricao.Columns.Add(new DataColumn("IdMedicoEncaminhador", Type.GetType("System.Int32")));

            // Every column name added here is also read from the grid row below under the same
            // name; a name missing from the grid's source row makes the indexer throw
            // ArgumentException.
            DataTable tbPrescricaoRepasse = new DataTable();
            tbPrescricaoRepasse.TableName = "PrescricaoRepasse";
            tbPrescricaoRepasse.Columns.Add(new DataColumn("IdPrescricao", Type.GetType("System.Int32")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("IdLoteRepasse", Type.GetType("System.Int32")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("VlHonorario", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("VlMaterial", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("VlTaxa", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("VlMedicamento", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercPrincPatenQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercPrincPatenNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercPrincOutrosQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercPrincOutrosNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercParcPatenQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercParcPatenNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercParcOutrosQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("PercParcOutrosNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValPrincPatenQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValPrincPatenNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValPrincOutrosQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValPrincOutrosNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValParcPatenQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValParcPatenNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValParcOutrosQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("ValParcOutrosNaoQuimio", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("VlRecebido", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("VlLiquido", Type.GetType("System.Double")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("Conferido", Type.GetType("System.String")));
            tbPrescricaoRepasse.Columns.Add(new DataColumn("TipoMedProtocolo", Type.GetType("System.String")));

            // Row handles 0 to DataRowCount - 1 are the data rows the view currently holds; group
            // rows have negative handles and are not visited.
            for (int i = 0; i < defaultView.DataRowCount; i++)
            {
                DataRow rw = defaultView.GetDataRow(i);

                // GetDataRow can return null for a handle with no DataRow behind it, so that check
                // must come before RowState is read.
                if (rw != null && rw.RowState == DataRowState.Modified)
                {
                    DataRow rwAgenda = tbAgenda.NewRow();

                    rwAgenda["IdAgenda"] = rw["IdAgenda"];
                    rwAgenda["IdAgendaSubClassificacao"] = rw["IdAgendaSubClassificacao"];

                    tbAgenda.Rows.Add(rwAgenda);

                    // AcceptChanges turns the new copy from Added to Unchanged, so the outgoing
                    // tables carry no pending-change state on these rows.
                    rwAgenda.AcceptChanges();

                    DataRow rwPrescricao = tbPrescricao.NewRow();

                    rwPrescricao["IdPrescricao"] = rw["IdPrescricao"];
                    rwPrescricao["IdMedicoEncaminhador"] = rw["IdMedicoEncaminhador"];

                    tbPrescricao.Rows.Add(rwPrescricao);

                    rwPrescricao.AcceptChanges();

                    DataRow rwPrescricaoRepasse = tbPrescricaoRepasse.NewRow();

                    rwPrescricaoRepasse["IdPrescricao"] = rw["IdPrescricao"];
                    // IdLoteRepasse is always sent as DBNull, so every saved prescription goes out
                    // with no lot set.
                    rwPrescricaoRepasse["IdLoteRepasse"] = DBNull.Value;
                    rwPrescricaoRepasse["VlHonorario"] = rw["VlHonorario"];
                    rwPrescricaoRepasse["VlMaterial"] = rw["VlMaterial"];
                    rwPrescricaoRepasse["VlTaxa"] = rw["VlTaxa"];
                    rwPrescricaoRepasse["VlMedicamento"] = rw["VlMedicamento"];
                    rwPrescricaoRepasse["PercPrincPatenQuimio"] = rw["PercPrincPatenQuimio"];
                    rwPrescricaoRepasse["PercPrincPatenNaoQuimio"] = rw["PercPrincPatenNaoQuimio"];
                    rwPrescricaoRepasse["PercPrincOutrosQuimio"] = rw["PercPrincOutrosQuimio"];
                    rwPrescricaoRepasse["PercPrincOutrosNaoQuimio"] = rw["PercPrincOutrosNaoQuimio"];
                    rwPrescricaoRepasse["PercParcPatenQuimio"] = rw["PercParcPatenQuimio"];
                    rwPrescricaoRepasse["PercParcPatenNaoQuimio"] = rw["PercParcPatenNaoQuimio"];
                    rwPrescricaoRepasse["PercParcOutrosQuimio"] = rw["PercParcOutrosQuimio"];
                    rwPrescricaoRepasse["PercParcOutrosNaoQuimio"] = rw["PercParcOutrosNaoQuimio"];
                    rwPrescricaoRepasse["ValPrincPatenQuimio"] = rw["ValPrincPatenQuimio"];
                    rwPrescricaoRepasse["ValPrincPatenNaoQuimio"] = rw["ValPrincPatenNaoQuimio"];
                    rwPrescricaoRepasse["ValPrincOutrosQuimio"] = rw["ValPrincOutrosQuimio"];
                    rwPrescricaoRepasse["ValPrincOutrosNaoQuimio"] = rw["ValPrincOutrosNaoQuimio"];
                    rwPrescricaoRepasse["ValParcPatenQuimio"] = rw["ValParcPatenQuimio"];
                    rwPrescricaoRepasse["ValParcPatenNaoQuimio"] = rw["ValParcPatenNaoQuimio"];
                    rwPrescricaoRepasse["ValParcOutrosQuimio"] = rw["ValParcOutrosQuimio"];
                    rwPrescricaoRepasse["ValParcOutrosNaoQuimio"] = rw["ValParcOutrosNaoQuimio"];
                    rwPrescricaoRepasse["VlRecebido"] = rw["VlRecebido"];
                    rwPrescricaoRepasse["TipoMedProtocolo"] = rw["TipoMedProtocolo"];
                    rwPrescricaoRepasse["VlLiquido"] = rw["VlLiquido"];
                    rwPrescricaoRepasse["Conferido"] = rw["Conferido"];

                    tbPrescricaoRepasse.Rows.Add(rwPrescricaoRepasse);

                    rwPrescricaoRepasse.AcceptChanges();
                }
            }

            // Tables are added after they are filled, in the order Prescricao, Agenda,
            // PrescricaoRepasse.
            DataSet ds = new DataSet();
            ds.Tables.Add(tbPrescricao);
            ds.Tables.Add(tbAgenda);
            ds.Tables.Add(tbPrescricaoRepasse);

            return ds;
        }

        #endregion

        #region Conexão com WS

        /// <summary>
        /// A null dataset does nothing and shows no wait indicator. Otherwise a new proxy is
        /// created on each call and the completion handler is attached to it, so AposSalvarDados
        /// runs once per save. The wait indicator is shown after the call starts; with the
        /// event-based async pattern, the completed event is posted back to the UI thread and
        /// cannot run before this handler returns.
        /// </summary>
        private void EnviarDataSetParaWebServiceDeFormaAssincrona(DataSet dataset)
        {
            if (dataset != null)
            {
                Financeiro ws = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
                
                ws.SalvarDataSetRepasseCompleted += new SalvarDataSetRepasseCompletedEventHandler(AposSalvarDados);                
                ws.SalvarDataSetRepasseAsync(_sistema.SessaoInfoGerar(), dataset);
                ExibirAguardeCarregando();
            }
        }

        /// <summary>
        /// Success needs both no error and a true Result; an exception or a false Result gives the
        /// same error message. The grid is re-enabled, but btnSalvar stays disabled after either
        /// outcome because OcultarAguardeCarregando does not touch it.
        /// </summary>
        private void AposSalvarDados(object sender, SalvarDataSetRepasseCompletedEventArgs args)
        {
            this.OcultarAguardeCarregando();
            if (args.Error == null && args.Result)
            {
                MessageBox.Show("As informações foram salvas com sucesso.", _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Não foi possível gravar as informações. Contate a equipe de Suporte.", _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion

        private void btnGravar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs three independent checks chosen by the focused column's field name: the Conferido
        /// rule, the 0 to 100 range for Perc columns, and the material plus medication ceiling for
        /// Val columns.
        /// </summary>
        private void defaultView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;

            // Marking a row "S" needs both TipoMedProtocolo and IdAgendaSubClassificacao. When
            // both are missing, the Parceiro message is set second and overwrites the Tipo
            // Protocolo one.
            if (view.FocusedColumn.FieldName == "Conferido" && e.Value.ToString() == "S")
            {
                DataRow rowFocusedDataRow = view.GetFocusedDataRow();

                if (Convert.IsDBNull(rowFocusedDataRow["TipoMedProtocolo"]))
                {
                    e.Valid = false;
                    e.ErrorText = "É necessário preencher o campo Tipo Protocolo.";

                    // Besides rejecting the edit, the cell itself is written back to "N" through
                    // the view.
                    view.SetRowCellValue(view.FocusedRowHandle, "Conferido", "N");
                }

                if (Convert.IsDBNull(rowFocusedDataRow["IdAgendaSubClassificacao"]))
                {
                    e.Valid = false;
                    e.ErrorText = "É necessário preencher o campo Parceiro.";

                    view.SetRowCellValue(view.FocusedRowHandle, "Conferido", "N");
                }
            }

            // Bounds are inclusive: 0 and 100 pass, while 100.5 or -1 is rejected.
            if (view.FocusedColumn.FieldName.StartsWith("Perc"))
            {
                if (Convert.ToDecimal(e.Value) > 100 || Convert.ToDecimal(e.Value) < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "O valor dos percentuais deve estar entre 0 e 100.";
                }
            }

            // The ceiling comes from the focused row's own VlMaterial and VlMedicamento.
            if (view.FocusedColumn.FieldName.StartsWith("Val"))
            {
                DataRow dataRow = view.GetDataRow(view.FocusedRowHandle);

                if (dataRow != null)
                {
                    decimal vlMedicamento = Convert.ToDecimal(dataRow["VlMedicamento"]);
                    decimal vlMaterial = Convert.ToDecimal(dataRow["VlMaterial"]);

                    // Example: VlMaterial 40 and VlMedicamento 60 give a ceiling of 100, so 100
                    // passes and 100.01 is rejected with both amounts shown to two decimals.
                    if (Convert.ToDecimal(e.Value) > (vlMaterial + vlMedicamento) || Convert.ToDecimal(e.Value) < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = string.Format("O valor informado ({0:N2}) não pode ultrapassar 100% de Medicamentos e Materiais ({1:N2})", e.Value, (vlMaterial + vlMedicamento));
                    }
                }
            }

        }

        /// <summary>
        /// NoAction stops the grid from showing its own error notice, so the message box with the
        /// text set in defaultView_ValidatingEditor is the only feedback the user gets.
        /// </summary>
        private void defaultView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
            MessageBox.Show(e.ErrorText, _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// PostEditor pushes the lookup's new value into the data row first; without it
        /// RecarregarPercentuaisRepasse would read the previous TipoMedProtocolo.
        /// </summary>
        private void editorLookupTipoMedProtocolo_EditValueChanged(object sender, EventArgs e)
        {
            defaultView.PostEditor();

            RecarregarPercentuaisRepasse();
        }

        /// <summary>
        /// Ao alterar o tipo de medicamento, sera recalculado o valor do percentual do
        /// repasse bascieado no tipo.
        /// </summary>
        private void RecarregarPercentuaisRepasse()
        {
            // Works on the grid's focused view and its focused row, which is the row whose lookup
            // just changed.
            GridView gridView = gridPrescricoesSemLoteRepasse.FocusedView as GridView;

            int rowHandle = gridView.FocusedRowHandle;

            // All eight Perc and Val pairs are zeroed first, so after a type change only the new
            // type's pair is filled. When no partner or no type is set, the row stays all zero and
            // no recalculation runs.
            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincPatenQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValPrincPatenQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincPatenNaoQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValPrincPatenNaoQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincOutrosQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValPrincOutrosQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincOutrosNaoQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValPrincOutrosNaoQuimio"], 0);

            /*---------------------------------------------------------------------*/

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcPatenQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValParcPatenQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcPatenNaoQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValParcPatenNaoQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcOutrosQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValParcOutrosQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcOutrosNaoQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValParcOutrosNaoQuimio"], 0);

            gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcOutrosNaoQuimio"], 0);
            gridView.SetRowCellValue(rowHandle, gridView.Columns["ValParcOutrosNaoQuimio"], 0);

            // The partner id is read from the data row after the reset above; the reset only
            // touches Perc and Val columns.
            DataRow dataRow = gridView.GetDataRow(rowHandle);

            if (!Convert.IsDBNull(dataRow["IdAgendaSubClassificacao"]))
            {                
                Int32 idSubClassificacao = Convert.ToInt32(dataRow["IdAgendaSubClassificacao"]);

                // The {0:0} format writes the id as a plain integer; for example, id 7 gives the
                // filter "IdAgendaSubClassificacao = 7". Only the first matching row is used.
                DataRow[] rwDados = (editorLookupParceiro.DataSource as DataTable).Select(string.Format("IdAgendaSubClassificacao = {0:0}", idSubClassificacao));

                if (rwDados.Length > 0)
                {
                    if (!Convert.IsDBNull(dataRow["TipoMedProtocolo"]))
                    {
                        // Each code copies one pair of partner percentages into the matching Perc
                        // columns: "Q" goes to PatenQuimio, "R" to OutrosQuimio, "N" to
                        // PatenNaoQuimio and "O" to OutrosNaoQuimio. Any other code leaves every
                        // percentage at zero, but the recalculation below still runs.
                        switch (Convert.ToString(dataRow["TipoMedProtocolo"]))
                        {
                            case "Q":

                                double principalPatenQuimio = Convert.ToDouble(rwDados[0]["PrincPatenQuimio"]);
                                double parceiroPatenQuimio = Convert.ToDouble(rwDados[0]["ParcPatenQuimio"]);

                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincPatenQuimio"], principalPatenQuimio);
                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcPatenQuimio"], parceiroPatenQuimio);

                                break;
                            case "R":

                                double principalQuimioOutros = Convert.ToDouble(rwDados[0]["PrincOutrosQuimio"]);
                                double parceiroQuimioOutros = Convert.ToDouble(rwDados[0]["ParcOutrosQuimio"]);

                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincOutrosQuimio"], principalQuimioOutros);
                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcOutrosQuimio"], parceiroQuimioOutros);

                                break;
                            case "N":

                                double principalPatenNaoQuimio = Convert.ToDouble(rwDados[0]["PrincPatenNaoQuimio"]);
                                double parceiroPatenNaoQuimio = Convert.ToDouble(rwDados[0]["ParcPatenNaoQuimio"]);

                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincPatenNaoQuimio"], principalPatenNaoQuimio);
                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcPatenNaoQuimio"], parceiroPatenNaoQuimio);

                                break;
                            case "O":

                                double principalOutrosNaoQuimio = Convert.ToDouble(rwDados[0]["PrincOutrosNaoQuimio"]);
                                double parceiroOutrosNaoQuimio = Convert.ToDouble(rwDados[0]["ParcOutrosNaoQuimio"]);

                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercPrincOutrosNaoQuimio"], principalOutrosNaoQuimio);
                                gridView.SetRowCellValue(rowHandle, gridView.Columns["PercParcOutrosNaoQuimio"], parceiroOutrosNaoQuimio);

                                break;
                        }

                        // Reached only when a partner row was found and TipoMedProtocolo is set,
                        // so the Val columns are recomputed from the percentages just written.
                        calcularValoresAPartirDosPercentuais();
                    }
                }
            }
        }
        /// <summary>
        /// feito apenas para fins de visualização
        /// </summary>
        private void ApresentarSubTotalConferido()
        {
            // Sums are built only from rows whose Conferido is "S": ValPrinc columns feed total
            // and ValParc columns feed totalParceiro.
            double total = 0;
            double totalParceiro = 0;

            for (int i = 0; i < defaultView.DataRowCount; i++)
            {
                DataRow rw = defaultView.GetDataRow(i);

                if (rw != null)
                {
                    if (!Convert.IsDBNull(rw["Conferido"]) && Convert.ToString(rw["Conferido"]) == "S")
                    {
                        // Iterates the view's columns, not the table's, so a Val field with no
                        // grid column is not counted.
                        for (int j = 0; j < defaultView.Columns.Count; j++)
                        {
                            if (defaultView.Columns[j].FieldName.StartsWith("ValPrinc"))
                            {
                                total += Convert.ToDouble(rw[defaultView.Columns[j].FieldName]);
                            }
                            else if (defaultView.Columns[j].FieldName.StartsWith("ValParc"))
                            {
                                totalParceiro += Convert.ToDouble(rw[defaultView.Columns[j].FieldName]);
                            }
                        }
                    }
                }
            }
            // Example: one checked row with ValPrincPatenQuimio 50 and ValParcPatenQuimio 20 shows
            // 50.00 and 20.00, formatted with the current culture's separators.
            lblTotalFenledor.Text = string.Format("{0:n2}", total);
            lblTotalParceiros.Text = string.Format("{0:n2}", totalParceiro);
        }

        /// <summary>
        /// Posts the check box value into the row as soon as it changes, instead of waiting for the
        /// cell to lose focus.
        /// </summary>
        private void checkboxEdit_EditValueChanged(object sender, EventArgs e)
        {
            defaultView.PostEditor();
        }

        /// <summary>
        /// Raised only through OnUserControlClose, which btnFechar_Click calls.
        /// </summary>
        public event UserControlCloseEventHandler UserControlClose;

        #region Metodos privados

        /// <summary>
        /// With no subscribers the event is null and nothing happens.
        /// </summary>
        protected virtual void OnUserControlClose()
        {
            if (UserControlClose != null)
                UserControlClose(this, new EventArgs());
        }

        #endregion
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.OnUserControlClose();
        }

        #region Gerenciar aguarde

        /// <summary>
        /// Reverses ExibirAguardeCarregando for the indicator, label and grid, but leaves btnSalvar
        /// as it is.
        /// </summary>
        private void OcultarAguardeCarregando()
        {
            marqueeProgressBarControl1.Visible = false;
            labelAguarde.Visible = false;
            gridPrescricoesSemLoteRepasse.Enabled = true;            
        }

        /// <summary>
        /// Disables the grid while a save is in flight, so its rows cannot be edited before the
        /// service answers.
        /// </summary>
        private void ExibirAguardeCarregando()
        {
            marqueeProgressBarControl1.Visible = true;
            labelAguarde.Visible = true;
            gridPrescricoesSemLoteRepasse.Enabled = false;
            btnSalvar.Enabled = false;
        }

        #endregion

        /// <summary>
        /// BeginSort holds the current row order while MontarDataSetParaGravacao walks row handles,
        /// so a re-sort cannot shift rows mid-scan. Because the builder never returns null, the
        /// service is called even when nothing was modified.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                defaultView.BeginSort();

                DataSet dataSetToPost = MontarDataSetParaGravacao();

                EnviarDataSetParaWebServiceDeFormaAssincrona(dataSetToPost);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block runs as soon as the async call has been started, so sorting
                // resumes and the grid refreshes before the service answers. btnSalvar is disabled
                // whatever the outcome.
                defaultView.EndSort();
                defaultView.RefreshData();
                btnSalvar.Enabled = false;
            }
        }

        /// <summary>
        /// The partner filter is reloaded from the service each time the tab is entered.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            CarregarCombosFiltrosEditoresLote();
        }

        /// <summary>
        /// Retorna o valor de repasse totalizado para a prescrição indicada pelo índice
        /// </summary>
        /// <param name="gridRowIndex">Índice da linha na fonte de dados do Grid GcvPrescricaoRepasse </param>
        /// <param name="tipo">Forma de calculo de total a ser retorna, entre  repasse principal 
        /// ou do medico parceiro</param>
        /// <returns>valor de repasse totalizado para a prescrição indicada pelo índice</returns>
        private double calcularValorRepassePrescricao(int gridRowIndex, TipoTotalRepasse tipo)
        {
            // Fenledor sums every ValPrinc* column of the row and Parceiros sums every ValParc*
            // column. Worked example: ValPrincPatenQuimio 120 and ValPrincOutrosQuimio 30 give a
            // Fenledor total of 150. A null row gives 0.
            DataRow rowPrescricao = ((DataView)gcvPrescricaoRepasse.DataSource)[gridRowIndex].Row;
            double total = 0;

            if (rowPrescricao != null)
            {
                // Walks the source table's columns, not the grid's, so every ValPrinc or ValParc
                // column in the table counts. gridRowIndex indexes the DataView, so grid sorting
                // does not change which row is read.
                foreach (DataColumn column in rowPrescricao.Table.Columns)
                {
                    if (tipo == TipoTotalRepasse.Fenledor && column.ColumnName.StartsWith("ValPrinc"))
                    {
                        total += Convert.ToDouble(rowPrescricao[column]);
                    }
                    if (tipo == TipoTotalRepasse.Parceiros && column.ColumnName.StartsWith("ValParc"))
                    {
                        total += Convert.ToDouble(rowPrescricao[column]);
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Retorna o valor de repasse totalizado para o Lote indicado pelo índice
        /// </summary>
        /// <param name="gridRowIndex">Índice da linha do Grid gcvLoteRepasse </param>
        /// <param name="tipo">Forma de calculo de total a ser retorna, entre  repasse principal 
        /// ou do medico parceiro</param>
        /// <returns>valor de repasse totalizado para o Lote indicado pelo índice</returns>
        private double calcularValorRepasseLote(int gridRowIndex, TipoTotalRepasse tipo)
        {
            // The handle is only used to check that a lot row exists. The total covers every row
            // in the prescription grid's DataView, which CarregarPrescricoesLote fills with the
            // focused lot's prescriptions. For example, two prescriptions whose ValPrinc columns
            // sum to 150 and 50 give a Fenledor total of 200.
            DataRow lote = gcvLoteRepasse.GetDataRow(gridRowIndex);
            double total = 0;

            if (lote != null)
            {
                // Itera os registros da tabela de prescricao que esta inserida no grid
                foreach (DataRow rowPrescricao in ((DataView)gcvPrescricaoRepasse.DataSource).ToTable().Rows)
                {
                    // Itera sobre as colunas referentes aos repasse principal e medico parceiro, calculo o total
                    foreach (DataColumn column in rowPrescricao.Table.Columns)
                    {
                        if (tipo == TipoTotalRepasse.Fenledor && column.ColumnName.StartsWith("ValPrinc"))
                        {
                            total += Convert.ToDouble(rowPrescricao[column]);
                        }
                        if (tipo == TipoTotalRepasse.Parceiros && column.ColumnName.StartsWith("ValParc"))
                        {
                            total += Convert.ToDouble(rowPrescricao[column]);
                        }
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Evento que carrega o lote de repasse informado na tabela Parent do grid
        /// </summary>
        private void gcvLoteRepasse_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Prescriptions must be loaded before the totals, because calcularValorRepasseLote
            // reads the prescription grid's current data source.
            DataRow lote = gcvLoteRepasse.GetDataRow(e.FocusedRowHandle);

            if (lote != null)
            {
                Int32 idLoteRepasse = Convert.ToInt32(lote["IdLoteRepasse"]);

                CarregarPrescricoesLote(idLoteRepasse);

                AtualizarTotalRepasseLoteSelecionado(e.FocusedRowHandle);

                // The three lot-editing buttons are enabled only while the lot has no DataRepasse.
                btnVincularPrescricoes.Enabled = Convert.IsDBNull(lote["DataRepasse"]);
                btnDesvincularPrescricao.Enabled = Convert.IsDBNull(lote["DataRepasse"]);
                btnExcluirLote.Enabled = Convert.IsDBNull(lote["DataRepasse"]);
            }
        }

        /// <summary>
        /// With no lot rows, both labels show zero formatted to two decimals.
        /// </summary>
        private void AtualizarTotalRepasseLoteSelecionado(int rowHandle)
        {
            double total = 0;
            double totalParceiros = 0;

            if (gcvLoteRepasse.DataRowCount > 0)
            {
                total = calcularValorRepasseLote(rowHandle, TipoTotalRepasse.Fenledor);
                totalParceiros = calcularValorRepasseLote(rowHandle, TipoTotalRepasse.Parceiros);
            }

            lblTotalRepasseFenledor.Text = string.Format("{0:n2}", total);
            lblTotalRepasseParceiros.Text = string.Format("{0:n2}", totalParceiros);
        }

        /// <summary>
        /// Evento utilizado para totalizar ou obter o check box mantido em memória
        /// </summary>
        private void gcvPrescricaoRepasse_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // On set, only ColCheckBox is handled, and its value is stored against the underlying
            // DataRow. On get, the two total columns are recomputed from the row's Val columns
            // each time the grid asks for them, and the check box value is read back from the
            // stored state.
            if (e.IsSetData)
            {
                if (e.Column.FieldName == "ColCheckBox")
                {
                    StoreRowGcvPrescricaoRepasseCheckedValue(((DataRowView)e.Row).Row, (bool)e.Value);
                }
            }
            else if (e.IsGetData)
            {
                // A coluna serve apenas para cálculo e não esta mapeada em uma tabela, esse if foi utilizado
                // em virtude da a mesma ser identificada com o nome ValRepasseFenledor
                if (e.Column.FieldName == "ValRepasseFenledor")
                {
                    e.Value = calcularValorRepassePrescricao(e.ListSourceRowIndex, TipoTotalRepasse.Fenledor);
                }

                // a coluna serve apenas para cálculo e não esta mapeada em uma tabela, esse if foi utilizado
                // em virtude da a mesma ser identificada com o nome ValRepasseParceiro
                if (e.Column.FieldName == "ValRepasseParceiro")
                {
                    e.Value = calcularValorRepassePrescricao(e.ListSourceRowIndex, TipoTotalRepasse.Parceiros);
                }
                
                if(e.Column.FieldName == "ColCheckBox")
                {
                    e.Value = isRowGcvPrescricaoRepasseChecked(((DataRowView)e.Row).Row);
                }
            }
        }
    
        #region Metodos para Filtros

        /// <summary>
        /// Valida datas informadas nos campos de filtro por data data de repasse
        /// Valida se os campos estão vazios, contém valores válidos ou datas inconsistentes
        /// Caso haja alguma inconsitência o campos é limpo e a data marcado como inválido.
        /// </summary>
        private bool validarFiltros()
        {
            // Only runs its checks when the initial date text is filled in; an empty initial date
            // returns true without looking at the final date.
            bool valido = true;

            if (txtDataRepasseInicial.Text != string.Empty)
            {
                DateTime dataRepasseInicial, dataRepasseFinal;

                // TryParse uses the current culture; each field that fails to parse is cleared on
                // its own.
                if (!DateTime.TryParse(txtDataRepasseInicial.Text, out dataRepasseInicial))
                {
                    txtDataRepasseInicial.Text = "";
                    valido = false;
                }

                if (!DateTime.TryParse(txtDataRepasseFinal.Text, out dataRepasseFinal))
                {
                    txtDataRepasseFinal.Text = "";
                    valido = false;
                }

                if (!valido)
                {
                    txtDataRepasseInicial.Focus();
                    MessageBox.Show("A data informada não é válida.", _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (dataRepasseInicial.CompareTo(dataRepasseFinal) > 0)
                {
                    txtDataRepasseInicial.Text = "";
                    txtDataRepasseFinal.Text = "";
                    valido = false;
                    txtDataRepasseInicial.Focus();
                    MessageBox.Show("A Data de Repasse inicial não pode ser maior que a data final.", _sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return valido;
        }
        #endregion

        /// <summary>
        /// Carrega o combo de filtro parceiro da guia de Confirmação de Repasse e
        /// o combo de editores de repositório do other pagers de Confirmação de Repasse
        /// </summary>
        private void CarregarCombosFiltrosEditoresLote()
        {
            // The combo is cleared and refilled only when the service returns a table; a null
            // result keeps the items already there.
            Financeiro ws = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));

            if (ws != null)
            {
                DataTable dtSubClassificacao = ws.CarregarAgendaSubClassificacaoAtivos(_sistema.SessaoInfoGerar());

                if (dtSubClassificacao != null)
                {
                    cboFiltroParceiro.Properties.Items.Clear();

                    foreach (DataRow rw in dtSubClassificacao.Rows)
                    {
                        Int32 idAgendaSubClassificacao = Convert.ToInt32(rw["IdAgendaSubClassificacao"]);
                        string desc = Convert.ToString(rw["Descricao"]);

                        // Each item pairs the partner id with its Descricao text.
                        ItemCboFiltroParceiro item = new ItemCboFiltroParceiro(idAgendaSubClassificacao, desc);

                        cboFiltroParceiro.Properties.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Carrega as prescricoes do Lote de Repasse informado
        /// </summary>
        /// <param name="idLoteRepasse">Lote do qual as prescricoes serao carregadas</param>
        private void CarregarPrescricoesLote(Int32 idLoteRepasse)
        {
            // The in-memory check state is cleared only when a table comes back, while the grid's
            // DataSource is assigned even when dt is null, which leaves the grid empty.
            Financeiro ws = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));

            if (ws != null)
            {
                DataTable dt = ws.CarregarPrescricoesDeUmLoteRepasse(_sistema.SessaoInfoGerar(), idLoteRepasse);

                if (dt != null)
                {
                    // Reinicializa o dicionario para cada consulta
                    if (_unboundCheckValuesForGcvPrescricaoRepasse != null)
                    {
                        _unboundCheckValuesForGcvPrescricaoRepasse.Clear();
                    }
                }

                this.gcPrescricaoRepasse.DataSource = dt;
            }
        }     
    }
}
