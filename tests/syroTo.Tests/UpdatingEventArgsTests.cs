/*
 * Checks that a progress message survives its text round trip: one UpdatingEventArgs is built from
 * its parts, its GetFormatedString output feeds the string constructor, and every field must come
 * back equal.
 */
using syroTo;
using Xunit;

namespace syroTo.Tests
{
    public class UpdatingEventArgsTests
    {
        [Fact]
        public void MensagemDeProgressoVaiEVoltaPeloSocket()
        {
            var enviada = new UpdatingEventArgs(UpdateConstants.AtualizarDoServidor, "CymeRia", 3, 10, "copiando");
            var recebida = new UpdatingEventArgs(enviada.GetFormatedString());

            Assert.Equal(UpdateConstants.AtualizarDoServidor, recebida.Command);
            Assert.Equal("CymeRia", recebida.Sistema);
            Assert.Equal(3, recebida.PosicaoAtual);
            Assert.Equal(10, recebida.QuantidadeDeArquivos);
            Assert.Equal("copiando", recebida.Mensagem);
        }
    }
}
