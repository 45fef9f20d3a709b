/*
 * Tests Inherited_Form's pMensagem and pMensagemClearAll through a small subclass. In that
 * subclass, lValida clears every mark and then marks each empty text box, and Erro reads back the
 * message left on a control. The test fills the fields one at a time. It shows that a field filled
 * since the last call loses its mark, while a field still empty keeps it.
 */
using System.Windows.Forms;
using Xunit;

namespace ValreNia.Sistema.Tests
{
    public class Inherited_FormTests
    {
        // Tela de cadastro como as do sistema: valida os campos obrigatórios marcando-os com pMensagem.
        private class TelaCadastro : Inherited_Form
        {
            public readonly TextBox txtCodigo = new TextBox();
            public readonly TextBox txtDescricao = new TextBox();

            public TelaCadastro()
            {
                Controls.Add(txtCodigo);
                Controls.Add(txtDescricao);
            }

            /// <summary>
            /// Clearing all marks first matters: without it, a field filled since the previous call
            /// would keep its old message, and the test expects "" for it.
            /// </summary>
            public bool lValida()
            {
                bool lRetorno = true;
                pMensagemClearAll();
                if (txtCodigo.Text.Length == 0)
                {
                    pMensagem("Código deve ser informado.", txtCodigo, "Information");
                    lRetorno = false;
                }
                if (txtDescricao.Text.Length == 0)
                {
                    pMensagem("Descrição deve ser informada.", txtDescricao, "Warning");
                    lRetorno = false;
                }
                return lRetorno;
            }

            /// <summary>
            /// Returns the message pMensagem left on the control; the test expects "" once the mark
            /// is cleared.
            /// </summary>
            public string Erro(Control pControle) => Err.GetError(pControle);
        }

        [Fact]
        public void PMensagemMarcaOsCamposEClearAllTiraAsMarcas()
        {
            var tela = new TelaCadastro();

            Assert.False(tela.lValida());
            Assert.Equal("Código deve ser informado.", tela.Erro(tela.txtCodigo));
            Assert.Equal("Descrição deve ser informada.", tela.Erro(tela.txtDescricao));

            tela.txtCodigo.Text = "001";
            Assert.False(tela.lValida());
            Assert.Equal("", tela.Erro(tela.txtCodigo));
            Assert.Equal("Descrição deve ser informada.", tela.Erro(tela.txtDescricao));

            tela.txtDescricao.Text = "Banco";
            Assert.True(tela.lValida());
            Assert.Equal("", tela.Erro(tela.txtDescricao));
        }
    }
}
