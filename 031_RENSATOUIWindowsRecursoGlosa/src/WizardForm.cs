/*
 * Runs a step-by-step wizard that loads authorizations for one clinic and convenio from the
 * RecursoGlosa HTTP service and hosts a different step control in panelWizard at each stage. When
 * a query succeeds, the server's DTO replaces _recursoGlosaDto, which is then shared with every
 * step control. The Next and Back handlers read the TipoRecurso values of its lot entries to
 * decide which step comes next. _wizardControl holds the step being shown, and moving forward or
 * saving needs its Finalizar to return true first. The date filter shows only on the first step,
 * and each new query rebuilds that step from scratch. Saving posts the lots with computed totals
 * and can also write one electronic file per saved lot into a folder the user picks.
 */
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWaitForm;
using RENSATO.Core.Util;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Resources;
using RENSATO.UI.Windows.RecursoGlosa.WizardControls;
using RENSATO.UI.Windows.Relatorio.Guias;
using ValreNia.Sistema;
using System;
using System.Windows.Forms;
using System.IO;
using RENSATO.Core.JSON;
using RENSATO.Core.Http;
using RENSATO.UI.Windows.Interop.ArquivoEletronico;
using System.Linq;
using MessageBox = RENSATO.UI.Windows.Core.Resources.MessageBox;

namespace RENSATO.UI.Windows.RecursoGlosa
{
    public partial class WizardForm : FormBase
    {
        /// <summary>
        /// The step control now hosted in panelWizard, or null until a query returns
        /// authorizations. btnProximo_Click and btnVoltar_Click branch on its concrete type to pick
        /// the next step.
        /// </summary>
        private WizardControls.IWizardControl _wizardControl;
        /// <summary>
        /// State shared with every step control. It starts with only the convenio and clinic, whose
        /// ids drive the authorization query, and is replaced by the server's DTO after each
        /// successful query.
        /// </summary>
        private RecursoGlosaDTO _recursoGlosaDto;

        public WizardForm(Sistema sistema, Convenio convenio, Clinica clinica) : base(sistema)
        {
            InitializeComponent();

            _recursoGlosaDto = new RecursoGlosaDTO
            {
                Convenio = convenio,
                Clinica = clinica
            };

            // The default filter covers the two months up to today, so the automatic load on
            // Shown, which runs without Validar, sends a start date no later than the end date.
            dateEditAutorizacaoDataInicio.DateTime = DateTime.Today.AddMonths(-2);
            dateEditAutorizacaoDataFim.DateTime = DateTime.Today;
        }

        private void WizardForm_Shown(object sender, EventArgs e)
        {
            // The first query runs once the form is on screen, using the default date range set in
            // the constructor.
            CarregarControle();
        }

        private void CarregarControle()
        {
            // Every successful query replaces the whole DTO, and with it any selections already made in the
            // wizard.
            RecursoGlosaDTO recursoGlosaDto = ObterAutorizacoes();
            // When the query fails, the previous DTO is kept, but the step below is still
            // discarded and the warning branch runs, because recursoGlosaDto stays null.
            if (recursoGlosaDto != null) _recursoGlosaDto = recursoGlosaDto;
            if (_wizardControl != null)
            {
                _wizardControl = null;
                // Dropping the old step first means a new query always restarts the wizard from a
                // fresh authorization list, never from a later step.
                panelWizard.Controls.Clear();
            }

            // A null DTO makes the ?. chain yield null, which GetValueOrDefault turns into false,
            // so a failed query and an empty list both end in the warning and a disabled Next
            // button.
            if ((recursoGlosaDto?.AutorizacoesDiponiveis.Any()).GetValueOrDefault())
            {
                // Built on the field, which at this point already holds the DTO just returned.
                WizardControls.AutorizacoesGlosaControl wizardControl = new WizardControls.AutorizacoesGlosaControl(_Sistema, _recursoGlosaDto)
                {
                    Dock = DockStyle.Fill
                };

                _wizardControl = wizardControl;
                this.panelWizard.Controls.Add(wizardControl);
                btnProximo.Enabled = true;
            }
            else
            {
                IPMessageBox.Show(MessageBox.Caption, "Nenhuma autorização foi encontrada no período informado.", IPMessageBoxIcon.Warning);
                btnProximo.Enabled = false;
            }
        }

        private RecursoGlosaDTO ObterAutorizacoes()
        {
            HttpClientRequest response;

           
            // The button stays disabled for the whole request so a second Consultar click cannot
            // start another query. It is re-enabled on both the error exit and the success exit.
            buttonConsultar.Enabled = false;

            using (LoadingForm f = new LoadingForm(TipoLoadingEnum.UmaLinha)
            {
                PosicaoInicial = FormStartPosition.CenterParent
            })
            {
                HttpParameter p = new HttpParameter();
                p.Add("idClinica", _recursoGlosaDto.Clinica.IdClinica.ToString());
                p.Add("idConvenio", _recursoGlosaDto.Convenio.IdConvenio.ToString());
                // Dates are sent in the en-US short date pattern (month/day/year, with no time
                // part), whatever the user's culture, so the server always receives the same
                // format.
                p.Add("filtroAutorizacaoDataInicio", dateEditAutorizacaoDataInicio.DateTime.ToString("d",System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));
                p.Add("filtroAutorizacaoDataFim", dateEditAutorizacaoDataFim.DateTime.ToString("d", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));

                // f.Show runs the request while the loading form is displayed and hands back the
                // request's result object.
                response = f.Show(() => HttpClientTask.CreateRequest(_Sistema, "RecursoGlosa", "CarregarRecursoGlosa", HttpMethod.Get, p.ToString()));

                // On error the user sees the service's message, and the null return tells
                // CarregarControle to keep the current DTO.
                if (response.HasError)
                {
                    IPMessageBox.Show(MessageBox.Caption, "Erro ao consultar os dados para criar o recurso de glosa.", IPMessageBoxIcon.Error, new Exception(response.ErrorMessage));
                    buttonConsultar.Enabled = true;
                    return null;
                }
            }

            buttonConsultar.Enabled = true;

            // A successful result is deserialized into a fresh DTO, which CarregarControle then
            // uses to replace the form's state.
            return response.ResultAs<RecursoGlosaDTO>();
        }

        private void AlterarVisibilidadeGrupoFiltroDataAutorizacao()
        {
            // Only the first step, the authorization list, is rebuilt by a new query, so the date
            // filter is hidden on every other step.
            layoutControlGroupFiltroAutorizacaoData.Visibility = _wizardControl is AutorizacoesGlosaControl ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control uc = null;
            // Used by every path that ends the wizard. It builds the summary step over the same
            // DTO and replaces the Next button with the two save buttons.
            Action<string> ResumoAction = delegate (string titulo)
            {
                uc = new ResumoControl(_Sistema, _recursoGlosaDto)
                                    {
                                        Dock = DockStyle.Fill
                                    };
                grpWizard.Text = titulo;
                lciProximo.Visibility = LayoutVisibility.Never;
                lciGravar.Visibility = LayoutVisibility.Always;
                lciGravarGerar.Visibility = LayoutVisibility.Always;

            };

            // A step that rejects its input blocks the move and nothing on screen changes. After
            // any forward move the Back button becomes available.
            if (!_wizardControl.Finalizar()) return;
            btnVoltar.Enabled = true;

            // Each type check below tests the step that was showing when the click began, since
            // _wizardControl is replaced only at the end. The forward order is authorizations,
            // Completo, Parcial, NaoCabeRecurso, then the summary, skipping any kind that no lot
            // entry has. For example, entries marked only Parcial and NaoCabeRecurso go from
            // authorizations to Parcial, then NaoCabeRecurso, then the summary.
            if (_wizardControl is AutorizacoesGlosaControl)
            {
                if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Completo))
                {
                    uc = new AutorizacaoGlosaCompletoControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                    grpWizard.Text = "Recurso de Glosa Completo";
                }
                else if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Parcial))
                {
                    uc = new AutorizacaoGlosaParcialControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                    grpWizard.Text = "Recurso de Glosa Parcial";
                }
                else if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.NaoCabeRecurso))
                {
                    grpWizard.Text = "Recurso de Glosa";
                    uc = new AutorizacaoGlosaNaoCabeRecursoControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                }
            }

            // The Completo step has already been passed here, so only Parcial, NaoCabeRecurso or
            // the summary can follow it.
            if (_wizardControl is AutorizacaoGlosaCompletoControl)
            {
                if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Parcial))
                {
                    uc = new AutorizacaoGlosaParcialControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                    grpWizard.Text = "Recurso de Glosa Parcial";
                }
                else if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.NaoCabeRecurso))
                {
                    grpWizard.Text = "Recurso de Glosa";
                    uc = new AutorizacaoGlosaNaoCabeRecursoControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                }
                else
                {
                    ResumoAction("Resumo do Recusto de Glosa");
                }
            }

            // NaoCabeRecurso is the last kind in the order, so this step always leads to the
            // summary.
            if (_wizardControl is AutorizacaoGlosaNaoCabeRecursoControl)
            {
                ResumoAction("Resumo do Recusto de Glosa");
            }

            if (_wizardControl is AutorizacaoGlosaParcialControl)
            {
                if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.NaoCabeRecurso))
                {
                    grpWizard.Text = "Recurso de Glosa";
                    uc = new AutorizacaoGlosaNaoCabeRecursoControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                }
                else
                {
                    ResumoAction("Resumo do Recusto de Glosa");
                }
            }

            // The new step replaces the old one in the panel, and the filter's visibility is
            // recomputed from the new step's type.
            _wizardControl = (IWizardControl)uc;
            panelWizard.Controls.Clear();
            AlterarVisibilidadeGrupoFiltroDataAutorizacao();
            this.panelWizard.Controls.Add(uc);
        }

        /// <summary>
        /// Posts the lots to GravarRecursoGlosa and returns true only when the response has no
        /// error.
        /// </summary>
        private bool Gravar()
        {
            using (LoadingForm f = new LoadingForm(TipoLoadingEnum.Progresso)
            {
                PosicaoInicial = FormStartPosition.CenterParent
            })
            {
                HttpClientRequest response = f.Show(() =>
                {
                    // The request DTO carries only Lotes, and it is the same list object as
                    // _recursoGlosaDto.Lotes, so the per-lot totals set below are also written to
                    // the form's own lots.
                    RecursoGlosaDTO recursoGlosa = new RecursoGlosaDTO { Lotes = _recursoGlosaDto.Lotes };

                    // A Completo entry is worth the sum of its items when at least one item has a
                    // positive Valor, and otherwise the authorization's VlBrutoFatura. For
                    // example, items 0 and 0 with a fatura of 150 give 150, while items 30 and 20
                    // give 50.
                    Func<AutorizacaoRecGlosa, decimal> obterValorRecGlosaCompleto = x => x.ListaAutorizacaoRecGlosaCompleta.Any(y => y.Valor > 0)
                        ? x.ListaAutorizacaoRecGlosaCompleta.Sum(y => y.Valor)
                        : x.Autorizacao.VlBrutoFatura;

                    recursoGlosa.Lotes.ForEach(x =>
                    {
                        // Each lot's Autorizacoes list is rebuilt from its entries, so the two
                        // always match when they are sent.
                        x.Autorizacoes = x.AutorizacaoRecGlosas.Select(y => y.Autorizacao).ToList();
                        // VlBruto adds up only Completo and Parcial values; NaoCabeRecurso entries
                        // add nothing. With the two Completo entries above plus a Parcial entry
                        // whose items are 10 and 5, VlBruto is 150 + 50 + 15 = 215.
                        x.VlBruto = x.AutorizacaoRecGlosas.Where(y => y.TipoRecurso == TipoRecurso.Completo).Sum(y => obterValorRecGlosaCompleto(y))
                                  + x.AutorizacaoRecGlosas.Where(y => y.TipoRecurso == TipoRecurso.Parcial).Sum(y => y.ListaAutorizacaoRecGlosaParcial.Sum(z => z.Valor));
                        // VlLiquido sums TotalRecorrido over every entry, whatever its
                        // TipoRecurso.
                        x.VlLiquido = x.AutorizacaoRecGlosas.Sum(y => y.TotalRecorrido);
                    });

                    return HttpClientTask.CreateRequest(_Sistema, "RecursoGlosa", "GravarRecursoGlosa", HttpMethod.Post, JSONUtil.Serialize(recursoGlosa));
                });

                if (response.HasError)
                {
                    IPMessageBox.Show(MessageBox.Caption, "Erro ao gravar os dados para criar o recurso de glosa.", IPMessageBoxIcon.Error, new Exception(response.ErrorMessage));
                    return false;
                }

                RecursoGlosaDTO recursoGlosaGravado = JSONUtil.Deserialize<RecursoGlosaDTO>(response.Result);
                // The saved lots from the server replace the local ones, and btnGravarGerar_Click
                // later reads IdLote and Numero from them.
                _recursoGlosaDto.Lotes = recursoGlosaGravado.Lotes;
            }

            return true;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control uc = null;
            // Returns to the first step, where Back is disabled because no step comes before it.
            Action AutorizacaoAction = delegate
            {
                uc = new AutorizacoesGlosaControl(_Sistema, _recursoGlosaDto)
                {
                    Dock = DockStyle.Fill
                };
                grpWizard.Text = "Autorizações para Recurso de Glosa";
                btnVoltar.Enabled = false;
            };

            // Goes back to the Completo step.
            Action RecursoAction = delegate
            {
                uc = new AutorizacaoGlosaCompletoControl(_Sistema, _recursoGlosaDto)
                {
                    Dock = DockStyle.Fill
                };
                grpWizard.Text = "Recurso de Glosa Completo";
            };

            // Leaving the summary checks Parcial first, then NaoCabeRecurso, and otherwise falls
            // back to the Completo step. The footer then shows Next again and hides both save
            // buttons.
            if (_wizardControl is ResumoControl)
            {

                if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Parcial))
                {
                    uc = new AutorizacaoGlosaParcialControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                    grpWizard.Text = "Recurso de Glosa Parcial";
                }
                else if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.NaoCabeRecurso))
                {
                    grpWizard.Text = "Recurso de Glosa";
                    uc = new AutorizacaoGlosaNaoCabeRecursoControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                }
                else
                {
                    RecursoAction();
                }

                lciProximo.Visibility = LayoutVisibility.Always;
                lciGravar.Visibility = LayoutVisibility.Never;
                lciGravarGerar.Visibility = LayoutVisibility.Never;
            }

            // From Parcial, the previous step is Completo when any entry has that kind, and
            // otherwise the authorization list.
            if(_wizardControl is AutorizacaoGlosaParcialControl)
            {
                if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Completo))
                {
                    RecursoAction();
                }
                else
                {
                    AutorizacaoAction();
                }                     
            }

            // From NaoCabeRecurso, the search checks Completo before Parcial and falls back to the
            // authorization list when neither kind is present.
            if(_wizardControl is AutorizacaoGlosaNaoCabeRecursoControl)
            {
                if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Completo))
                {
                    RecursoAction();
                }
                else if (_recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Any(y => y.TipoRecurso == TipoRecurso.Parcial))
                {
                    uc = new AutorizacaoGlosaParcialControl(_Sistema, _recursoGlosaDto)
                    {
                        Dock = DockStyle.Fill
                    };
                    grpWizard.Text = "Recurso de Glosa Parcial";
                }
                else
                {
                    AutorizacaoAction();
                }
            }

            // Completo always comes right after the authorization list, so going back from it
            // returns there.
            if (_wizardControl is AutorizacaoGlosaCompletoControl)
            {
                AutorizacaoAction(); 
            }

            // As in btnProximo_Click, the step is swapped only after the branches above have
            // picked it, and the filter reappears once the first step is back.
            _wizardControl = (IWizardControl)uc;
            panelWizard.Controls.Clear();
            AlterarVisibilidadeGrupoFiltroDataAutorizacao();
            this.panelWizard.Controls.Add(uc);
        }

        private void btnGravarGerar_Click(object sender, EventArgs e)
        {
            string path;

            // The current step must pass Finalizar and the save must succeed before any file is
            // written.
            if (!_wizardControl.Finalizar()) return;

            if (!Gravar()) return;

            // The dialog title uses plural wording when more than one lot was saved; for example,
            // two lots give "os arquivos".
            var strTipoArq = (_recursoGlosaDto.Lotes.Count > 1) ? "os arquivos" : "o arquivo";


            // The dialog is used only to pick a folder: the placeholder file name is thrown away
            // and only its directory is kept. It starts in a folder named after the convenio's
            // Fantasia.
            SaveFileDialog s = new SaveFileDialog()
            {
                Title = $"Informe a pasta que deseja gerar {strTipoArq}",
                InitialDirectory = @"C:\TISS\" + _recursoGlosaDto.Convenio.Fantasia,
                FileName = "Salvar Aqui"
            };

            if (s.ShowDialog() == DialogResult.OK)
            {
                path = Path.GetDirectoryName(s.FileName);
            }
            else
            {
                // Cancelling here leaves the recurso already saved and the form still open.
                return;
            }

            // Collects one success or error entry per lot while the files are generated, and is
            // shown only after every lot has been processed.
            MensagemRetornoForm mensagemForm = new MensagemRetornoForm("Geração dos lotes de recurso de glosa");

            using (LoadingForm d = new LoadingForm(TipoLoadingEnum.UmReverso))
            {
                d.Show(() =>
                {
                    var arquivoEletronico = new ArqEletronico();
                    // One ArqEletronico instance is reused for all lots. Each lot is generated
                    // from its IdLote and written to the chosen folder only if IsValid passes;
                    // otherwise its errors are listed instead.
                    foreach (var lote in _recursoGlosaDto.Lotes)
                    {
                        arquivoEletronico.GerarArquivoDotNet(_Sistema, lote.IdLote);

                        if (arquivoEletronico.IsValid())
                        {
                            arquivoEletronico.GravarArquivo(path);

                            mensagemForm.IncluirLinha($"Lote {lote.Numero} gerado com sucesso.", TipoMensagem.Sucesso, false);
                            mensagemForm.IncluirLinha(Path.Combine(path, arquivoEletronico.NomeArquivo()), true);
                        }
                        else
                        {
                            mensagemForm.IncluirLinha($"Lote {lote.Numero} com problema:", TipoMensagem.Erro, false);
                            mensagemForm.IncluirLinha(arquivoEletronico.Errors(), true);
                        }

                    }
                });
            }
            mensagemForm.ShowDialog();

            // The form closes with OK once the save has succeeded, even when some lot files could
            // not be generated.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Uses the same checks as Gravar e Gerar, but stops after saving, confirms, and closes
            // with OK.
            if (!_wizardControl.Finalizar()) return;

            if (!Gravar()) return;

            IPMessageBox.Show(MessageBox.Caption, "Recurso gravado com sucesso.", IPMessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool Validar()
        {
            // Clears earlier marks so that only the current dates decide the result.
            errProvider.ClearErrors();

            //Validar dataInicio e fim
            string messageData = $"A data selecionada deve estar entre {DateTimeUtils.DATA_MINIMA_SQLSERVER:dd/MM/yyyy} e {DateTimeUtils.DATA_MAXIMA_SQLSERVER:dd/MM/yyyy}.";

            // Each date must fall inside the SQL Server range given by DateTimeUtils; a date
            // outside it marks its editor with the shared message.
            if (!DateTimeUtils.IsValidaSqlServer(dateEditAutorizacaoDataInicio.DateTime))
            {
                errProvider.SetError(dateEditAutorizacaoDataInicio, messageData, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }

            if (!DateTimeUtils.IsValidaSqlServer(dateEditAutorizacaoDataFim.DateTime))
            {
                errProvider.SetError(dateEditAutorizacaoDataFim, messageData, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }

            // A start date later than the end date marks the end-date editor.
            if (dateEditAutorizacaoDataInicio.DateTime > dateEditAutorizacaoDataFim.DateTime)
            {
                errProvider.SetError(dateEditAutorizacaoDataFim, "A data de início é maior que a data de fim.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }

            if (dateEditAutorizacaoDataFim.DateTime < dateEditAutorizacaoDataInicio.DateTime)
            {
                errProvider.SetError(dateEditAutorizacaoDataFim, "A data de fim é menor que a data de início.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }

            // Returns true only when no error mark is left on the provider.
            return !errProvider.HasErrors;
        }

        private void buttonConsultar_Click(object sender, EventArgs e)
        {
            // A new query runs only for a valid range, and it throws away the current step.
            if (Validar())
            {
                CarregarControle();
            }
        }

        /// <summary>
        /// The legend panel shows while the pointer is over the Legendas button and hides when the
        /// pointer leaves.
        /// </summary>
        private void btnLegendas_MouseEnter(object sender, EventArgs e)
        {
            this.panelLegenda.Visible = true;
        }

        private void btnLegendas_MouseLeave(object sender, EventArgs e)
        {
            this.panelLegenda.Visible = false;
        }

        /// <summary>
        /// The focus events match the mouse events, so moving to the button with the keyboard also
        /// shows the legend until focus leaves it.
        /// </summary>
        private void btnLegendas_Enter(object sender, EventArgs e)
        {
            this.panelLegenda.Visible = true;
        }

        private void btnLegendas_Leave(object sender, EventArgs e)
        {
            this.panelLegenda.Visible = false;
        }
    }
}
