/*
 * Drives the city and neighbourhood pickers the way a user would, then checks what they hand back
 * and which events they raise. The test class handles Sistema.ResolveForm, so whenever a picker
 * asks for its lookup screen by name, the test records that name and the Parametros sent and
 * returns a Consulta form instead. Consulta answers with whatever _escolha holds at that moment.
 * Each test sets _escolha before clicking or leaving the editor, then reads the picker's
 * properties and the recorded calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using wcGmcEndereco;
using Xunit;

namespace wcGmcEndereco.Tests
{
    /// <summary>
    /// The city and neighbourhood pickers as a user drives them: the lookup screen is opened by name
    /// through the Sistema, and a small dialog stands where the lookup screen would be, handing back
    /// the Parametros it would (null = cancelled).
    /// </summary>
    public class EnderecoTests
    {
        /// <summary>
        /// Closes itself as soon as it is shown, so a modal show returns at once and the picker
        /// reads pParametrosRetorno as the lookup's answer.
        /// </summary>
        private class Consulta : Form
        {
            public Parametros pParametrosRetorno { get; set; }
            protected override void OnShown(EventArgs e) { base.OnShown(e); Close(); }
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so this Sistema, the list of opened names
        /// and the stored choice start empty in every test.
        /// </summary>
        private readonly Sistema _sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
        private readonly List<string> _abertas = new List<string>();
        private Parametros _enviados;
        private Parametros _escolha;

        public EnderecoTests()
        {
            // Records every screen the pickers ask for, in order; _enviados keeps only the
            // Parametros of the most recent request.
            _sistema.ResolveForm += (string nome, Parametros parametros, ref Form form) =>
            {
                _abertas.Add(nome);
                _enviados = parametros;
                // When no choice is set, the form hands back the same Parametros it was sent,
                // which carry none of the chosen fields, and the tests treat that as a cancelled
                // lookup.
                form = new Consulta { pParametrosRetorno = _escolha ?? parametros };
            };
        }

        /// <summary>
        /// Takes alternating name/value strings, so an odd count throws IndexOutOfRangeException
        /// when it reaches pares[i + 1].
        /// </summary>
        private static Parametros Escolha(params string[] pares)
        {
            var ret = new Parametros();
            for (int i = 0; i < pares.Length; i += 2)
                ret.pAddItemDados(pares[i], pares[i + 1]);
            return ret;
        }

        private static void Clicar(ButtonEdit edit)
        {
            // Clicks the editor's first button, which is where the pickers open their lookup.
            edit.PerformClick(edit.Properties.Buttons[0]);
        }

        private static void Sair(Control edit)
        {
            // OnLeave is protected, so reflection raises Leave directly without moving focus
            // between real windows.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void CidadeEscolhidaPreencheNomeIdEAvisaUf()
        {
            var cidade = new Cidade();
            cidade.inicializa(_sistema);
            var ufs = new List<string>();
            int alteracoes = 0;
            cidade.UfChanged += (s, e) => ufs.Add(e.Uf);
            cidade.CidadeChanged += (s, e) => alteracoes++;

            cidade.CidadeNome = "campinas";
            _escolha = Escolha("Descricao", "CAMPINAS", "IdCidade", "5", "UF", "SP", "CodigoIBGE", "3509502");
            Clicar(cidade.txtCidade);

            Assert.Equal(new[] { "wcGmcCidade.frmCidadeConsulta" }, _abertas);
            // The text typed before the click goes to the lookup as its filter.
            Assert.Equal("campinas", _enviados.pGetItem("Parametros", "FiltroCidade").Valor);
            Assert.Equal("CAMPINAS", cidade.CidadeNome);
            Assert.Equal(5, cidade.IdCidade);
            Assert.Equal("SP", ufs[ufs.Count - 1]);
            // Only a lower bound is checked, because the typed text and the applied choice may
            // each raise CidadeChanged.
            Assert.True(alteracoes >= 2);
        }

        [Fact]
        public void CidadeCanceladaLimpaTextoDigitadoMasGuardaAEscolhida()
        {
            var cidade = new Cidade();
            cidade.inicializa(_sistema);
            var ufs = new List<string>();
            cidade.UfChanged += (s, e) => ufs.Add(e.Uf);

            // A typed name with no id opens the lookup on leaving; cancelling clears it.
            cidade.CidadeNome = "xyz";
            Sair(cidade.txtCidade);
            Assert.Single(_abertas);
            Assert.Equal("", cidade.CidadeNome);
            Assert.Equal(DBNull.Value, cidade.IdCidade);
            // Only the last UF notice is checked; after a cancelled lookup it is empty.
            Assert.Equal("", ufs[ufs.Count - 1]);

            // A city picked stays when the next lookup is cancelled, and leaving does not reopen it.
            _escolha = Escolha("Descricao", "SANTOS", "IdCidade", "7", "UF", "SP");
            Clicar(cidade.txtCidade);
            Sair(cidade.txtCidade);
            _escolha = null;
            Clicar(cidade.txtCidade);
            // Lookups counted: the first Sair (1), the click choosing SANTOS (2), the second Sair
            // opening nothing (still 2), the cancelled click (3).
            Assert.Equal(3, _abertas.Count);
            Assert.Equal("SANTOS", cidade.CidadeNome);
            Assert.Equal(7, cidade.IdCidade);
        }

        [Fact]
        public void BairroEscolhidoPreencheNomeEAvisa()
        {
            var bairro = new Bairro();
            bairro.Inicializa(_sistema);
            int alteracoes = 0;
            bairro.BairroChanged += (s, e) => alteracoes++;

            bairro.buttonEditBairro.Text = "cent";
            Sair(bairro.buttonEditBairro);
            Assert.Equal(new[] { "wcGmcCidade.frmBairroConsulta" }, _abertas);
            Assert.Equal("cent", _enviados.pGetItem("Parametros", "FiltroBairro").Valor);

            _escolha = Escolha("Bairro", "CENTRO");
            Clicar(bairro.buttonEditBairro);
            Assert.Equal("CENTRO", bairro.BairroNome);
            Assert.True(alteracoes >= 2);

            // Picked, so leaving does not reopen the lookup, and a cancelled lookup keeps it.
            Sair(bairro.buttonEditBairro);
            _escolha = null;
            Clicar(bairro.buttonEditBairro);
            // Same count as for the city: Sair (1), click (2), Sair after the pick (still 2),
            // cancelled click (3).
            Assert.Equal(3, _abertas.Count);
            Assert.Equal("CENTRO", bairro.BairroNome);
        }
    }
}
