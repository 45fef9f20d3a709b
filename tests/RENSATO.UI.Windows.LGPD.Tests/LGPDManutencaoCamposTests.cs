/*
 * Drives LGPDManutencaoCamposForm on the UI thread against an HttpListener on a free loopback
 * port. The listener answers four endpoints from the in-memory _campos list and records every
 * request in _pedidos. The form reads that URL from the Sistema NovoSistema builds, and the
 * LGPDModuloHabilitado parameter decides whether the form loads at all. Usuario closes message
 * boxes and runs scripted steps from a WinForms timer, while Esperar pumps messages until a
 * condition holds, so the form's loading and the listener thread can progress while the test
 * waits. Saves change _campos in place, so later reads by the form see the new values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.LGPD.DTO;
using RENSATO.Entities.Gemed.LGPD.Entities;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.LGPD.ManutencaoCampos;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.LGPD.Tests
{
    /// <summary>
    /// LGPDManutencaoCamposForm against a small HttpListener on 127.0.0.1 holding the fields of two tables and the
    /// modules: the tables, the fields by table and text, and SalvarDadosLGPDCampo writing a field's configuration.
    /// </summary>
    public class LGPDManutencaoCamposTests : IDisposable
    {
        /// <summary>
        /// Shared module instances; ObterListaModulos lists them in this order, and checking the
        /// detail's first module item saves Cadastro.
        /// </summary>
        private static readonly LGPDModulo Cadastro = new LGPDModulo { Id = 1, Modulo = "Cadastro de Pacientes", Tipo = "C" };
        private static readonly LGPDModulo Prontuario = new LGPDModulo { Id = 2, Modulo = "Prontuário Eletrônico", Tipo = "P" };

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Three fields in two tables; besides feeding the replies, this list is the server's
        /// stored state, changed by SalvarDadosLGPDCampo and locked while a request is handled.
        /// </summary>
        private readonly List<LGPDCamposDTO> _campos = new List<LGPDCamposDTO>
        {
            new LGPDCamposDTO { Id = 1, IdTabela = 1, Tabela = "Paciente", Campo = "CPF", QuantidadeModulos = 1, TipoDado = "Pessoal", TipoEstrutura = "Estruturado", Modulos = new List<LGPDModulo> { Cadastro } },
            new LGPDCamposDTO { Id = 2, IdTabela = 1, Tabela = "Paciente", Campo = "NomeMae", QuantidadeModulos = 0, TipoDado = "Não Definido", TipoEstrutura = "Não Definido", Modulos = new List<LGPDModulo>() },
            new LGPDCamposDTO { Id = 3, IdTabela = 2, Tabela = "Profissional", Campo = "Nome", QuantidadeModulos = 1, TipoDado = "Pessoal", TipoEstrutura = "Estruturado", Modulos = new List<LGPDModulo> { Prontuario } }
        };
        /// <summary>
        /// Each entry holds the raw URL followed by the body, so tests can search both.
        /// </summary>
        private readonly List<string> _pedidos = new List<string>();
        private readonly List<string> _mensagens = new List<string>();

        public LGPDManutencaoCamposTests()
        {
            // Binding a TcpListener to port 0 lets the OS pick a free port, which is read and
            // released so HttpListener can take it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            // The loop runs on a pool thread, so requests are served while the UI thread blocks or
            // pumps messages.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, which ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string resposta = "";
                lock (_campos)
                {
                    _pedidos.Add(ctx.Request.RawUrl + " " + corpo);
                    // One entry per IdTabela with only its id and name: with this data, Paciente
                    // as 1 and Profissional as 2.
                    if (ctx.Request.RawUrl.EndsWith("ObterTabelasLGPD"))
                        resposta = JSONUtil.Serialize(_campos.GroupBy(c => c.IdTabela).Select(g => new LGPDCamposDTO { IdTabela = g.Key, Tabela = g.First().Tabela }).ToList());
                    else if (ctx.Request.RawUrl.EndsWith("ObterListaModulos"))
                        resposta = JSONUtil.Serialize(new List<LGPDModulo> { Cadastro, Prontuario });
                    else if (ctx.Request.RawUrl.EndsWith("ObterLGPDDadosCampos"))
                    {
                        var filtro = JSONUtil.Deserialize<LGPDDadosFiltroDTO>(corpo);
                        // An empty IdTabela list means all tables, and the text matches anywhere
                        // in the field name, ignoring case, with null acting as empty; a filter of
                        // [2] with no text returns only Profissional.Nome.
                        resposta = JSONUtil.Serialize(_campos.Where(c => (filtro.IdTabela.Count == 0 || filtro.IdTabela.Contains(c.IdTabela))
                                                                       && c.Campo.IndexOf(filtro.Campo ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToList());
                    }
                    else if (ctx.Request.RawUrl.EndsWith("SalvarDadosLGPDCampo"))
                    {
                        var dados = JSONUtil.Deserialize<LGPDDados>(corpo);
                        // The saved id must match exactly one field, or Single throws.
                        LGPDCamposDTO campo = _campos.Single(c => c.Id == dados.IdCampo);
                        campo.TipoDado = dados.TipoDado;
                        campo.TipoEstrutura = dados.TipoEstrutura;
                        campo.Modulos = dados.Modulos;
                        // The count is recomputed from the saved modules, so the grid's count
                        // follows what was checked.
                        campo.QuantidadeModulos = dados.Modulos.Count;
                    }
                }
                // Save requests get an empty body; every reply sets its length before the response
                // is closed.
                var bytes = Encoding.UTF8.GetBytes(resposta);
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            // Closing makes GetContext throw, which stops the background loop.
            _listener.Close();
        }

        private Sistema NovoSistema(string moduloHabilitado)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            // With null the parameter is never added, which the form treats as the module being
            // off.
            if (moduloHabilitado != null)
                sis.Parametros.pAddItem("Parametros", "LGPDModuloHabilitado", moduloHabilitado);
            return sis;
        }

        /// <summary>Runs the action while a timer closes each message box (keeping its text) and runs the steps on the windows they wait for.</summary>
        private void Usuario(Action acao, params Tuple<Func<Form, bool>, Action<Form>>[] passos)
        {
            // Steps run in the given order, each once, and only when its predicate accepts the
            // topmost window.
            var fila = new Queue<Tuple<Func<Form, bool>, Action<Form>>>(passos);
            // A WinForms Timer ticks on the UI thread only while messages are pumped, here by
            // modal loops or by Esperar's DoEvents.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The last visible form in OpenForms is taken as the one on top.
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    // Message boxes take precedence, so one that appears mid-script is recorded
                    // and closed before the next step is tried.
                    if (topo is IPMessageBoxForm caixa)
                    {
                        _mensagens.Add(caixa.Mensagem);
                        caixa.Close();
                    }
                    else if (topo != null && fila.Count > 0 && fila.Peek().Item1(topo))
                    {
                        Action<Form> passo = fila.Dequeue().Item2;
                        // BeginInvoke lets the tick return before the step runs, so a click that
                        // opens a modal loop does not run inside the tick handler.
                        topo.BeginInvoke((Action)(() => passo(topo)));
                    }
                };
                timer.Start();
                // The timer is disposed once the action returns, so boxes are only answered while
                // the action runs.
                acao();
            }
        }

        private static void Esperar(Func<bool> condicao)
        {
            var relogio = Stopwatch.StartNew();
            // Polls for up to ten seconds and pumps messages between checks, so the form's
            // handlers and the timer can run; the final assert fails the test if time ran out.
            while (!condicao() && relogio.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condicao());
        }

        private static GridView Grade(Form form)
        {
            // The grid is found by name anywhere in the form; its main view holds the rows as
            // LGPDCamposDTO.
            return (GridView)form.Controls.Find("gridControlCampos", true).OfType<GridControl>().Single().MainView;
        }

        private static List<string> Campos(Form form)
        {
            GridView view = Grade(form);
            // Rows in view order, as Tabela.Campo text.
            return Enumerable.Range(0, view.RowCount).Select(i => ((LGPDCamposDTO)view.GetRow(i)).Tabela + "." + ((LGPDCamposDTO)view.GetRow(i)).Campo).ToList();
        }

        private LGPDManutencaoCamposForm Abrir()
        {
            var form = new LGPDManutencaoCamposForm(NovoSistema("S"));
            form.Show();
            // The form is handed over only once its consult button is enabled, the point the tests
            // treat as loading finished.
            Esperar(() => form.Controls.Find("btnConsultar", true).Single().Enabled);
            return form;
        }

        [Fact]
        public void ModuloDesabilitado_AvisaENaoConsultaOServidor()
        {
            Usuario(() =>
            {
                using (var form = new LGPDManutencaoCamposForm(NovoSistema(null)))
                {
                    form.Show();
                    // Waits until the timer has caught the warning box.
                    Esperar(() => _mensagens.Count > 0);
                    Assert.True(form.Controls.Find("btnFechar", true).Single().Enabled);
                    // Without the module the query controls stay off, as their handlers need the filter the module's load builds.
                    Assert.Equal(new[] { false, false, false }, new[] { "btnConsultar", "checkedComboBoxTabelas", "buttonEditCampo" }.Select(n => form.Controls.Find(n, true).Single().Enabled));
                }
            });

            // The module warning is the only message.
            Assert.Equal(new[] { "Você não pode acessar este processo, pois o módulo LGPD não está habilitado." }, _mensagens);
            // No request reached the listener.
            Assert.Empty(_pedidos);
        }

        [Fact]
        public void ModuloHabilitado_ListaOsCamposEFiltraPelaTabelaMarcada()
        {
            using (LGPDManutencaoCamposForm form = Abrir())
            {
                // With no table checked, all three fields come back.
                Assert.Equal(new[] { "Paciente.CPF", "Paciente.NomeMae", "Profissional.Nome" }, Campos(form));

                var tabelas = (DevExpress.XtraEditors.CheckedComboBoxEdit)form.Controls.Find("checkedComboBoxTabelas", true).Single();
                tabelas.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(i => i.Value.ToString() == "Profissional").CheckState = CheckState.Checked;
                ((Button)form.Controls.Find("btnConsultar", true).Single()).PerformClick();
                // Waits for the grid to reload with the filtered reply.
                Esperar(() => Campos(form).Count == 1);

                Assert.Equal(new[] { "Profissional.Nome" }, Campos(form));
                // The filter body carried the checked table as IdTabela [2].
                Assert.Contains(_pedidos, p => p.Contains("ObterLGPDDadosCampos") && p.Contains("\"IdTabela\":[2]"));
            }
        }

        [Fact]
        public void Configurar_GravaOCampoPeloDetalheERecarregaAGrade()
        {
            using (LGPDManutencaoCamposForm form = Abrir())
            {
                // Clicks the link on the second row, NomeMae, then waits for the window that holds
                // the detail control with btnSalvar enabled before filling it.
                Usuario(() => ClicarLink(form), Tuple.Create<Func<Form, bool>, Action<Form>>(
                    f => f.Controls.OfType<ManutencaoCamposDetalheControl>().Any() && f.Controls.Find("btnSalvar", true).Single().Enabled,
                    f =>
                    {
                        // The first ComboBox of the detail control is taken as the data type and
                        // the second as the structure.
                        ComboBox[] listas = f.Controls.OfType<ManutencaoCamposDetalheControl>().Single().Controls.OfType<ComboBox>().ToArray();
                        listas[0].SelectedItem = "Sensível";
                        listas[1].SelectedItem = "Estruturado";
                        ((CheckedListBox)f.Controls.Find("clbModulos", true).Single()).SetItemChecked(0, true);
                        ((Button)f.Controls.Find("btnSalvar", true).Single()).PerformClick();
                    }));
                // Row 1 showing the new type shows that the grid reloaded after the save.
                Esperar(() => ((LGPDCamposDTO)Grade(form).GetRow(1)).TipoDado == "Sensível");

                LGPDCamposDTO salvo = _campos.Single(c => c.Id == 2);
                // The server-side record holds the chosen values, and QuantidadeModulos 1 comes
                // from the one checked module.
                Assert.Equal(new object[] { "Sensível", "Estruturado", 1, "Cadastro de Pacientes" }, new object[] { salvo.TipoDado, salvo.TipoEstrutura, salvo.QuantidadeModulos, salvo.Modulos.Single().Modulo });
                // No message box appeared during the save.
                Assert.Empty(_mensagens);
            }
        }

        private static void ClicarLink(Form form)
        {
            // Column index of the last column in the DataGridView inside the grid control;
            // clicking it on row 1 opens the detail.
            DataGridView tabela = form.Controls.Find("gridControlCampos", true).Single().Controls.OfType<DataGridView>().Single();
            int indice = tabela.Columns.Cast<DataGridViewColumn>().Last().Index;
            // OnCellClick is protected, so it is invoked through reflection to raise CellClick as
            // a mouse click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tabela, new object[] { new DataGridViewCellEventArgs(indice, 1) });
        }
    }
}
