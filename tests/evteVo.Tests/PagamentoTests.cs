/*
 * Opens the payment screen against a stub server offering two methods (DI and CC), one standard
 * description, one cash register and one card bank. It then drives the screen through private
 * fields and handlers reached by reflection. Tests mark a method, type an amount into the entry
 * control that appears, confirm it, and press the screen's confirm button. They then check either
 * the returned rows or the refusal text. The pt-BR culture set per test instance is restored in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using evteVo.Fluxo;
using ValreNia.Sistema;
using wcFenmetroDicionario.Tests;
using Xunit;

namespace evteVo.Tests
{
    /// <summary>
    /// The payment screen as a caller opens it (Origem, Total, DescPadraoIndicaProcesso, IdPortador in DADOS):
    /// the methods come from Fluxo.getDadosPagamento, a checked method opens its entry control (the screen's
    /// own check handlers, called as AtualizarEstadoGridFormasPagamento calls them), each confirmed entry adds
    /// its rows, and OK returns them in pParametrosRetorno. The program runs in its users' culture (pt-BR).
    /// </summary>
    public class PagamentoTests : IDisposable
    {
        private readonly ServidorTeste _servidor = new ServidorTeste();
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;

        public PagamentoTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            _servidor.Operacoes["getDadosPagamento"] = (pedido, escritor) =>
            {
                var ds = new dsFluxo();
                ds.Tables["FormaPgto"].Rows.Add("DI", "Dinheiro", 1);
                ds.Tables["FormaPgto"].Rows.Add("CC", "Cartão de Crédito", 3);
                // 11 and 5 reappear as IdDescPadrao and IdCFluxo in every returned row.
                ds.Tables["DescricaoPadrao"].Rows.Add(11, "Recebimento de atendimento");
                ds.Tables["CaixaFluxo"].Rows.Add(5, "Caixa da Recepção");
                ServidorTeste.Resultado(escritor, "getDadosPagamento", ds);
            };
            _servidor.Operacoes["getDataByTipoAndStatusOnco"] = (pedido, escritor) =>
            {
                var t = new evteVo.Banco.dsBanco.BancoDataTable();
                // VIS is the only card brand offered; tests pick it in cboBandeira before
                // confirming a card.
                t.Rows.Add("VIS", "Visa", "A", "A", 30, 12);
                ServidorTeste.Resultado(escritor, "getDataByTipoAndStatusOnco", t);
            };
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
            _servidor.Dispose();
        }

        private Pagamento Abrir(string pTotal, DateTime? pDataPgto = null, string pOrigem = "Recepcao")
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            // IdClinica 16 here and IdPortador 1 in the Parametros come back on every row.
            sis.Parametros.pAddItemDados("IdClinica", 16);
            var par = new Parametros();
            par.pAddItemDados("Origem", pOrigem);
            par.pAddItemDados("Total", pTotal);
            par.pAddItemDados("DescPadraoIndicaProcesso", "R");
            par.pAddItemDados("IdPortador", 1);
            // DataPgto is passed only when given. The card due dates asserted below count from it,
            // and from today without it.
            if (pDataPgto != null)
                par.pAddItemDados("DataPgto", pDataPgto.Value);
            var tela = new Pagamento(sis, par);
            tela.Show();
            // Runs the messages queued by Show, so the screen's load work is done before the test
            // touches it.
            Application.DoEvents();
            return tela;
        }

        private static T Campo<T>(object pObjeto, string pNome)
        {
            // Reads a private instance field. A wrong name makes GetField return null and the call
            // throw NullReferenceException; a wrong T fails the cast.
            return (T)pObjeto.GetType().GetField(pNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pObjeto);
        }

        private static void Chamar(object pObjeto, string pMetodo, params object[] pArgs)
        {
            // Same lookup for a private instance method; handlers receive the screen itself as
            // sender.
            pObjeto.GetType().GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObjeto, pArgs);
        }

        /// <summary>Checks a method's row; returns the entry control that opens beside the list.</summary>
        private static Control Marcar(Pagamento pTela, string pIdFormaPgto)
        {
            var view = Campo<GridView>(pTela, "gridViewFormasPgto");
            // Single throws unless exactly one row has this IdFormaPgto.
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(h => (string)view.GetDataRow(h)["IdFormaPgto"] == pIdFormaPgto);
            view.GetDataRow(view.FocusedRowHandle)["Checked"] = true;
            // The Changing args report the edit going from false to true, and Changing runs before
            // Changed.
            Chamar(pTela, "repositoryItemCheckEditFormaDePagamento_EditValueChanging", pTela, new ChangingEventArgs(false, true));
            Chamar(pTela, "repositoryItemCheckEditFormaDePagamento_EditValueChanged", pTela, EventArgs.Empty);
            // Single also checks that exactly one entry control is open in the right-hand panel.
            return Campo<SplitContainer>(pTela, "splitContainerFormasPgto").Panel2.Controls.Cast<Control>().Single();
        }

        private static void Confirmar(Control pEntrada, string pValor)
        {
            Campo<TextBox>(pEntrada, "txtValor").Text = pValor;
            Campo<Button>(pEntrada, "cmdConfirmar").PerformClick();
        }

        /// <summary>Closes each message box that opens while the action runs; returns their texts.</summary>
        private static List<string> Mensagens(Action pAcao)
        {
            var textos = new List<string>();
            // A WinForms timer ticks on the UI thread only while messages are pumped. During pAcao
            // it fires inside the modal message box's own loop, which is when a box can be found
            // and closed.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Boxes are recognized by type name and visibility, and their text is read
                    // from a private field. ToList copies the set because Close changes OpenForms
                    // during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible).ToList())
                    {
                        textos.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                pAcao();
            }
            return textos;
        }

        [Fact]
        public void Pagamento_DivideOTotalEntreDinheiroECartaoEDevolveOsLancamentos()
        {
            using (var tela = Abrir("150,00"))
            {
                Confirmar(Marcar(tela, "DI"), "100,00");
                Control cartao = Marcar(tela, "CC");
                // After 100,00 in cash, the card entry opens prefilled with the 50,00 still
                // missing from 150,00.
                Assert.Equal("50,00", Campo<TextBox>(cartao, "txtValor").Text);
                Campo<DevExpress.XtraEditors.LookUpEdit>(cartao, "cboBandeira").EditValue = "VIS";
                Confirmar(cartao, "50,00");

                Campo<Button>(tela, "cmdConfirmar").PerformClick();

                Assert.Equal(DialogResult.OK, tela.DialogResult);
                var linhas = ((dsFluxo.FluxoExtDataTable)tela.pParametrosRetorno.pGetItemDados("FluxoExtDataTable").Valor).ToList();
                // Each row flattens to method, amount, Tipo, IdDescPadrao 11, IdCFluxo 5,
                // IdClinica 16 and IdPortador 1, with the bank appended only on the card row.
                Assert.Equal(new[] { "DI 100,00 R 11 5 16 1", "CC 50,00 R 11 5 16 1 VIS" },
                    linhas.Select(l => string.Join(" ", l.IdFormaPgto, l.Valor.ToString("N2"), l.Tipo, l.IdDescPadrao, l.IdCFluxo, l.IdClinica, l.IdPortador)
                        + (l.IsNull("IdBanco") ? "" : " " + l.IdBanco)));
                // With no DataPgto, the card falls due 30 days after today.
                Assert.Equal(DateTime.Today.AddDays(30), linhas[1].DataVencimento);
            }
        }

        [Fact]
        public void Cartao_VenceAPartirDaDataPgtoDoChamador()
        {
            using (var tela = Abrir("50,00", DateTime.Today.AddDays(10)))
            {
                Control cartao = Marcar(tela, "CC");
                Campo<DevExpress.XtraEditors.LookUpEdit>(cartao, "cboBandeira").EditValue = "VIS";
                Confirmar(cartao, "50,00");

                Campo<Button>(tela, "cmdConfirmar").PerformClick();

                var linhas = ((dsFluxo.FluxoExtDataTable)tela.pParametrosRetorno.pGetItemDados("FluxoExtDataTable").Valor).ToList();
                // DataPgto today+10 plus the same 30 days gives today+40.
                Assert.Equal(DateTime.Today.AddDays(40), linhas.Single().DataVencimento);
            }
        }

        [Fact]
        public void Cartao_NaContaDoPacienteLancaOValorInformado()
        {
            using (var tela = Abrir("0", pOrigem: "PacienteConta"))
            {
                Control cartao = Marcar(tela, "CC");
                Campo<DevExpress.XtraEditors.LookUpEdit>(cartao, "cboBandeira").EditValue = "VIS";
                Confirmar(cartao, "80,00");

                // With origin PacienteConta and a total of 0, the card row still takes the 80,00
                // typed. The check reads the screen's working table without a final confirm.
                Assert.Equal(80m, Campo<dsFluxo.FluxoExtDataTable>(tela, "cFluxoExtDataTable").Single().Valor);
            }
        }

        [Fact]
        public void Pagamento_SomaDiferenteDoTotalERecusadaComAMensagemDaTela()
        {
            using (var tela = Abrir("150,00"))
            {
                Confirmar(Marcar(tela, "DI"), "100,00");

                var textos = Mensagens(() => Campo<Button>(tela, "cmdConfirmar").PerformClick());

                Assert.Equal(new[] { "O valor pago deve ser igual ao total." }, textos);
                // A refused confirm leaves no return parameters and keeps the screen open.
                Assert.Null(tela.pParametrosRetorno);
                Assert.True(tela.Visible);
            }
        }

        [Fact]
        public void Dinheiro_ValorAcimaDoQueFaltaERecusadoSemLancar()
        {
            using (var tela = Abrir("150,00"))
            {
                Control dinheiro = Marcar(tela, "DI");
                Confirmar(dinheiro, "150,01");

                Assert.Equal("o valor informado somado ao pago não pode ser superior ao valor total.",
                    Campo<ErrorProvider>(dinheiro, "Err").GetError(Campo<TextBox>(dinheiro, "txtValor")));
                Assert.Empty(Campo<dsFluxo.FluxoExtDataTable>(tela, "cFluxoExtDataTable").Rows);
            }
        }
    }
}
