/*
 * Asks Faturamento to generate the IPE file for one fixed envelope code; with no assertions, it
 * fails only on an exception.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TesteWS.wsFaturamento;

namespace TesteWS.wsLansavan
{
    [TestClass]
    public class FaturamentoTest
    {

        [TestMethod]
        public void GeraArquivoEletronicoIPE()
        {

            string sConn = "LansavanCardio|Alfa|1|Alfa|1|Admin|PASSWORD_PLACEHOLDER";
            int iCD_ENVELOPE = 2373;

            Faturamento oFaturamento = new Faturamento();

            // Both out values are received but never inspected.
            string sMsgErro;
            char[] sArquivoBase64;

            oFaturamento.GeraArquivoEletronicoIPE(sConn, iCD_ENVELOPE, out sMsgErro, out sArquivoBase64);
        }
    }
}
