/*
 * Drives the NF-e configuration and NFS-e search screens against a ServidorTeste whose replies are
 * set per action in Respostas and whose received bodies are read back through Chamadas. The
 * constructor gives each test a Sistema pointing at that server for clinic 16, a temp folder and a
 * 200 ms timer that records and closes every modal window. Private fields and handlers of the
 * screens are reached by reflection through Campo and Chamar, so tests fill controls and press
 * buttons without a user. Preencher builds a filled configuration screen, AbrirPesquisa a shown
 * search screen loaded with two invoices, and the tests check the JSON each screen sends and the
 * files it writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.NFe.Tests
{
    /// <summary>
    /// The NF-e program's screens as a user drives them: usrConfigurarNFe saves the clinic's setup and creates its XML
    /// folders (and refuses a range that starts where it ends); FPesquisa searches the period's NFS-e and reads the
    /// return folder into the server. Message boxes are answered from a timer, as a user would.
    /// </summary>
    public class NFeTests : IDisposable
    {
        /// <summary>
        /// Registered under the machine's provider list by Preencher, so the screen's provider
        /// combo offers it.
        /// </summary>
        private const string Provedor = "SafeSign Standard Cryptographic Service Provider";

        /// <summary>
        /// A server and temp folder per test instance, both released in Dispose.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "nfe102-" + Guid.NewGuid().ToString("N"));
        private readonly Sistema _sis = new Sistema();
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>
        /// Ticks only while the UI thread pumps messages, as it does inside a modal box's own loop.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 200 };

        public NFeTests()
        {
            _sis.Sistema.Sistema = "CymeRia";
            _sis.Sistema.SistemaNomeAmigavel = "CymeRia";
            _sis.Cliente.Nome = "Teste";
            _sis.Empresa.IdEmpresa = 16;
            _sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            // The clinic id as a data parameter; the save sends it as Clinica.IdClinica, and the
            // return-folder tests answer RecuperarPorClinica/16.
            _sis.Parametros.pAddItemDados("IdClinica", 16);
            Directory.CreateDirectory(_pasta);
            // Each message box that opens is read and closed, as a user answers it.
            _timer.Tick += (s, e) =>
            {
                // Only modal windows count, so the search screen's host form stays open.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                // Records the title plus every control's text, so asserts can match on either.
                _mensagens.Add(f.Text + " " + string.Join(" ", Todos(f).Select(c => c.Text)));
                f.Close();
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
            _servidor.Dispose();
            Directory.Delete(_pasta, true);
        }

        private static IEnumerable<Control> Todos(Control pRaiz)
        {
            // Pre-order and lazy: each control comes before its own children.
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control f in Todos(c)) yield return f;
            }
        }

        private static T Campo<T>(object pTela, string pNome)
        {
            // GetField returns null for an unknown name, so a misspelled field ends in
            // NullReferenceException here.
            return (T)pTela.GetType().GetField(pNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pTela);
        }

        private static object Chamar(object pTela, string pMetodo, params object[] pArgs)
        {
            // Invoke wraps any exception the method throws in TargetInvocationException, and it
            // ignores the target for static methods.
            return pTela.GetType().GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(pTela, pArgs);
        }

        private List<string> Chamadas(string pAcao)
        {
            // Locked because the server records calls from its own threads; the result keeps
            // arrival order.
            lock (_servidor.Chamadas)
                return _servidor.Chamadas.Where(c => c.Key == pAcao).Select(c => c.Value).ToList();
        }

        /// <summary>The screen as the user leaves it before saving (the certificate as the picker fills it).</summary>
        private usrConfigurarNFe Preencher(string pDe, string pAte)
        {
            // The machine's providers, where Windows lists them.
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography\Defaults\Provider\" + Provedor))
                k.SetValue("Type", 1);

            var tela = new usrConfigurarNFe(_sis, new Parametros());
            // Fills cbProvedores from the machine's provider list, which now includes the key
            // registered above.
            tela.ProvidersCertificado(new CertificadoDigital());
            // Chosen from the list as the user does (Mono's registry gives the key's name in lower case).
            var provedores = Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "cbProvedores");
            provedores.SelectedItem = provedores.Properties.Items.Cast<object>().Single(p => string.Equals((string)p, Provedor, StringComparison.OrdinalIgnoreCase));
            // txtDe and txtAte carry the numbering range; taking them as text lets a test pass an
            // equal pair.
            Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtDe").Text = pDe;
            Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtAte").Text = pAte;
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtCertificadoDe").Text = new DateTime(2026, 1, 1).ToShortDateString();
            // The certificate stays valid until a year from today, whatever day the test runs.
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtCertificadoAte").Text = DateTime.Today.AddYears(1).ToShortDateString();
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtDiasAntecedencia").Text = "10";
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtCertificado").Text = "0A1B2C";
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtThumb").Text = "AB12CD34";
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtSujeito").Text = "CN=Clinica Exemplo";
            // A folder that does not exist yet, so the save is what creates it.
            Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtPastaBase").Text = Path.Combine(_pasta, "NFSe");
            // The value is chosen before the rows come, so choosing does not ask the tax authority's status page.
            var ambiente = Campo<DevExpress.XtraEditors.GridLookUpEdit>(tela, "lueAmbiente");
            ambiente.EditValue = 'H';
            ambiente.Properties.DataSource = Chamar(tela, "RecuperaAmbientes");
            var estado = Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "lueEstado");
            estado.EditValue = "RS";
            // A single state, so lueEstado's value RS resolves to a row.
            estado.Properties.DataSource = new List<UF> { new UF { Uf = "RS", Descricao = "Rio Grande do Sul" } };
            return tela;
        }

        [Fact]
        public void Configurar_SalvaAConfiguracaoDaClinicaECriaAsPastas()
        {
            _servidor.Respostas["NotaFiscalConfiguracao/Salvar"] = "true";
            var tela = Preencher("1", "500");

            // The click handler is private and takes the usual sender and EventArgs, so it is
            // invoked directly.
            Chamar(tela, "btnSalvar_Click", null, EventArgs.Empty);

            // Single shows that exactly one save was sent.
            var salvo = JObject.Parse(Chamadas("NotaFiscalConfiguracao/Salvar").Single());
            Assert.Equal(16, (int)salvo["Clinica"]["IdClinica"]);
            Assert.Equal(1, (int)salvo["IntervaloDe"]);
            Assert.Equal(500, (int)salvo["IntervaloAte"]);
            Assert.Equal("AB12CD34", (string)salvo["CertificadoDigital"]["Thumb"]);
            // Compared ignoring case, since the combo holds the name in the form the registry
            // returns it.
            Assert.Equal(Provedor, (string)salvo["CertificadoDigital"]["Provedor"], true);
            // TipoProvedor comes from the Type value written under the provider's registry key.
            Assert.Equal(1, (int)salvo["CertificadoDigital"]["TipoProvedor"]);
            Assert.Equal("RS", (string)salvo["Uf"]["Uf"]);
            Assert.Equal(Path.Combine(_pasta, "NFSe"), (string)salvo["PastasXml"]["PastaBase"]);
            Assert.True(Directory.Exists(Path.Combine(_pasta, "NFSe")));
            // The success box was read and closed by the timer.
            Assert.Contains(_mensagens, m => m.Contains("salvas com sucesso"));
        }

        [Fact]
        public void Configurar_IntervaloQueComecaOndeTermina_NaoSalva()
        {
            // A range from 100 to 100 starts where it ends and is refused.
            var tela = Preencher("100", "100");

            Chamar(tela, "btnSalvar_Click", null, EventArgs.Empty);

            Assert.Empty(Chamadas("NotaFiscalConfiguracao/Salvar"));
            // The warning (a MessageBox titled with the system's name) and nothing sent.
            Assert.Contains(_mensagens, m => m.StartsWith("CymeRia"));
        }

        [Fact]
        public void Configurar_ClinicaQueOServidorNaoAcha_NaoSalva()
        {
            _servidor.Respostas["NotaFiscalConfiguracao/Salvar"] = "true";
            // Without IdClinica the screen asks the server for the company's clinic; with no reply
            // set for that action, no clinic is found.
            _sis.Parametros.pRemoveItemDados("IdClinica");
            var tela = Preencher("1", "500");

            Chamar(tela, "btnSalvar_Click", null, EventArgs.Empty);

            // One lookup is made, and the save never follows.
            Assert.Single(Chamadas("Clinica/RecuperarPorEmpresa"));
            Assert.Empty(Chamadas("NotaFiscalConfiguracao/Salvar"));
        }

        /// <summary>
        /// RPS number 20 ties this invoice to the NFS_20.xml return file, and its 11-digit CNPJ_CPF
        /// is shown as a CPF; Nota6 below has no DataEmissao and its RPS 21 matches NFS_21.err.
        /// </summary>
        private const string Nota5 = @"{""IdNFSe"":5,""IdentificacaoRps"":{""Numero"":""20""},""CodigoVerificacao"":null,
            ""NotaFiscal"":{""IdNFiscal"":105,""Numero"":0,""DataRegistro"":""2026-12-10T09:00:00"",""DataEmissao"":""2026-12-12T09:05:00"",""Nome"":""Ana Paula da Silva"",""CNPJ_CPF"":""12345678909"",""Situacao"":2}}";
        // No Situacao: a new invoice as NFEConnector saves it.
        private const string Nota6 = @"{""IdNFSe"":6,""IdentificacaoRps"":{""Numero"":""21""},
            ""NotaFiscal"":{""IdNFiscal"":106,""Numero"":0,""DataRegistro"":""2026-12-11T10:00:00"",""Nome"":""Construtora Horizonte S.A."",""CNPJ_CPF"":""45997418000153""}}";

        private FPesquisa AbrirPesquisa()
        {
            // The reply must be set before the screen is built, since the screen searches as soon
            // as it loads.
            _servidor.Respostas["NotaFiscalServicoEletronica/PesquisarNFSe"] = "[" + Nota5 + "," + Nota6 + "]";
            var tela = new FPesquisa(_sis, new Parametros());
            // The user control needs a host form to be shown, and FindForm closes that form
            // afterwards.
            var janela = new Form();
            janela.Controls.Add(tela);
            janela.Show();
            // Lets the load and the first search run before the test reads the grid.
            Application.DoEvents();
            return tela;
        }

        [Fact]
        public void Pesquisa_ListaAsNFSeDoPeriodoDeDiasInteiros()
        {
            var tela = AbrirPesquisa();

            // Single shows the screen searched once on opening.
            var filtro = JObject.Parse(Chamadas("NotaFiscalServicoEletronica/PesquisarNFSe").Single());
            Assert.Equal(DateTime.Today.AddDays(-10), (DateTime)filtro["DataInicial"]);
            // The period runs from ten days back to the last second of today: midnight of tomorrow
            // minus one second.
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), (DateTime)filtro["DataFinal"]);
            Assert.Equal(3, ((JArray)filtro["Situacao"]).Count);
            var lista = (IList)Campo<DevExpress.XtraGrid.GridControl>(tela, "gridNotas").DataSource;
            Assert.Equal(new[] { 5, 6 }, lista.Cast<NotaFiscalServicoEletronica>().Select(n => n.IdNFSe));
            var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gNotas");
            // An 11-digit document is formatted 3.3.3-2 as a CPF, and a 14-digit one 2.3.3/4-2 as
            // a CNPJ.
            Assert.Equal(new[] { "123.456.789-09", "45.997.418/0001-53" }, new[] { 0, 1 }.Select(i => grade.GetRowCellDisplayText(i, "NotaFiscal.DocumentoFormatado")));
            // Closing the host form ends the screen.
            tela.FindForm().Close();
        }

        [Fact]
        public void Pesquisa_DataDeRegistroMostraORegistroDaNota()
        {
            var tela = AbrirPesquisa();

            var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gNotas");
            var registro = Campo<DevExpress.XtraGrid.Columns.GridColumn>(tela, "DataRegistro");
            // The new invoice (6) is registered and not yet issued.
            Assert.Equal(new[] { new DateTime(2026, 12, 10).ToString("d"), new DateTime(2026, 12, 11).ToString("d") },
                new[] { 0, 1 }.Select(i => grade.GetRowCellDisplayText(i, registro)));
            // Invoice 6 has no DataEmissao, so its issue cell is empty while the registration
            // column still shows its date.
            Assert.Equal("", grade.GetRowCellDisplayText(1, Campo<DevExpress.XtraGrid.Columns.GridColumn>(tela, "DataEmissao")));
            tela.FindForm().Close();
        }

        [Fact]
        public void AnalisarPasta_LeORetornoDaPrefeituraEOErro()
        {
            // The folder the configuration reply names as PastaRetorno, where the screen looks for
            // return files.
            string retorno = Path.Combine(_pasta, "SAIDA");
            Directory.CreateDirectory(retorno);
            _servidor.Respostas["NotaFiscalConfiguracao/RecuperarPorClinica/16"] =
                new JObject(new JProperty("PastasXml", new JObject(new JProperty("PastaRetorno", retorno)))).ToString();
            // The invoices the return files point to are fetched by IdNFSe through these replies.
            _servidor.Respostas["NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica/5"] = Nota5;
            _servidor.Respostas["NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica/6"] = Nota6;
            _servidor.Respostas["NotaFiscalServicoEletronica/InserirCodigoVerificacao"] = "true";
            _servidor.Respostas["StatusNFSe/InserirStatus"] = "true";
            // A note issued last year, read after the new year: its number starts with the year of issue.
            int ano = DateTime.Now.Year - 1;
            // NFS_20 follows RPS 20 of invoice 5; its number is the year of issue followed by
            // 00004520, which the screen reduces to 4520.
            File.WriteAllText(Path.Combine(retorno, "NFS_20.xml"), "<CompNfse><InfNfse><Numero>" + ano + "00004520</Numero><CodigoVerificacao>AB12-CD34</CodigoVerificacao>"
                + "<DataEmissao>" + ano + "-12-30T09:05:00</DataEmissao></InfNfse></CompNfse>");
            // The .err file for RPS 21 becomes a status for invoice 6 carrying the error's code
            // and message.
            File.WriteAllText(Path.Combine(retorno, "NFS_21.err"), "<Erro><Codigo>E160</Codigo><Mensagem>CNPJ do tomador inválido</Mensagem></Erro>");
            var tela = AbrirPesquisa();

            // AnalisarPasta is private and takes no arguments.
            Chamar(tela, "AnalisarPasta");

            var nota = JObject.Parse(Chamadas("NotaFiscalServicoEletronica/InserirCodigoVerificacao").Single());
            Assert.Equal(5, (int)nota["IdNFSe"]);
            Assert.Equal("AB12-CD34", (string)nota["CodigoVerificacao"]);
            Assert.Equal(4520, (int)nota["NotaFiscal"]["Numero"]);
            // The stored XML file name is rebuilt from the invoice number rather than the RPS
            // number.
            Assert.Equal("NFS_4520.xml", (string)nota["NomeArquivoXML"]);
            var status = JObject.Parse(Chamadas("StatusNFSe/InserirStatus").Single());
            Assert.Equal(6, (int)status["IdNFSe"]);
            Assert.Equal("E160", (string)status["Situacao"]);
            Assert.Equal("CNPJ do tomador inválido", (string)status["Mensagem"]);
            tela.FindForm().Close();
        }
        [Fact]
        public void ImprimirNFSe_EscreveOPdfDoRpsGuardado()
        {
            // The configuration carries only the certificate thumbprint.
            _servidor.Respostas["NotaFiscalConfiguracao/RecuperarPorClinica/16"] = @"{""CertificadoDigital"":{""Thumb"":""AB12CD34""}}";
            // RecuperarXML returns the stored file name and the XML document the PDF is made from.
            _servidor.Respostas["NotaFiscalServicoEletronica/RecuperarXML"] = @"{""NomeArquivo"":""NFS_4520.xml"",
                ""DocumentoXml"":""<CompNfse><InfNfse><Numero>202600004520</Numero><CodigoVerificacao>AB12-CD34</CodigoVerificacao></InfNfse></CompNfse>""}";
            var tela = AbrirPesquisa();
            var nota = Newtonsoft.Json.JsonConvert.DeserializeObject<NotaFiscalServicoEletronica>(Nota5);
            // Set so that the requested file is NFS_4520.xml, as the asserts below expect.
            nota.NotaFiscal.Numero = 4520;
            string atual = Environment.CurrentDirectory;
            // The PDF is written to the current directory, so it is pointed at the test folder and
            // restored in the finally.
            Environment.CurrentDirectory = _pasta;
            // The program reads the logo at its base folder + "LogoClienteRel.JPG"; the test host's base folder has no
            // final separator, so the logo the build puts beside the program is copied where that path points.
            string logo = AppDomain.CurrentDomain.BaseDirectory + "LogoClienteRel.JPG";
            // True only when no logo sits at that path yet, so the finally deletes only a copy
            // made here.
            bool copiado = !File.Exists(logo);
            if (copiado)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogoClienteRel.JPG"), logo);
            try
            {
                Chamar(tela, "ImprimirNFSe", nota);
            }
            catch (TargetInvocationException ex) when (ex.InnerException is System.ComponentModel.Win32Exception)
            {
                // The PDF is handed to the system's viewer, which this machine may lack.
            }
            finally
            {
                Environment.CurrentDirectory = atual;
                if (copiado)
                    File.Delete(logo);
                tela.FindForm().Close();
            }

            // The request names the XML by its stored file name.
            var pedido = JObject.Parse(Chamadas("NotaFiscalServicoEletronica/RecuperarXML").Single());
            Assert.Equal("NFS_4520.xml", (string)pedido["NomeArquivo"]);
            byte[] pdf = File.ReadAllBytes(Path.Combine(_pasta, "NFS_4520.pdf"));
            // Every PDF file starts with the %PDF header.
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
        }
    }
}
