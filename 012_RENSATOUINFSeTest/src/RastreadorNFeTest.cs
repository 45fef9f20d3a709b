/*
 * Sends one NotaFiscalEletronica to a tracking service over a named-pipe WCF channel. The
 * ChannelFactory builds an IServicoRastreador proxy. The note is filled with only an id, an RPS
 * number and a clinic portador name, then serialized and passed to RastrearNota with a
 * pipe-delimited string, between opening and closing the channel.
 */
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Interfaces;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.ServiceModel;

namespace RENSATO.UI.NFSe.Test
{
    [TestClass]
    public class RastreadorNFeTest
    {
        [TestMethod]
        public void RastreadorNotaTest()
        {           
            var binding = new NetNamedPipeBinding();
            var address = new EndpointAddress("net.pipe://localhost/ServicoRastreadorNF");
            var clients = new ChannelFactory<IServicoRastreador>(binding, address);
            var client = clients.CreateChannel();

            var item = new NotaFiscalEletronica();
            item.IdNFiscal = 2630;
            item.Clinica = new Clinica()
            {
                Portador = new Portador()
                {
                    FantasiaApelido = "Exemplo"
                }
            };
            item.NumeroRPS = 1853;

            (client as IClientChannel).Open();
            // No assertion follows, so the test fails only if opening the channel or the call
            // itself throws.
            client.RastrearNota("CymeRia|Exemplo|9|Exemplo|9|Admin|1381462170", item.Serialize());
            (client as IClientChannel).Close();
        }
    }
}
