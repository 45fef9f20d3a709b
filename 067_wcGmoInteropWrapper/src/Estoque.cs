/*
 * Configures the system from a session and executable path, creates the wsEstoque1.Estoque web
 * service through it and calls FechaEstoque with the clinic id, unit id and date range. Any
 * failure is given back to the COM caller as message text instead of being thrown, so an empty
 * string means success.
 */
using ValreNia.Sistema;
using System;
using System.Runtime.InteropServices;

namespace wcGmoInteropWrapper
{
    [ComVisible(true)]
    public class Estoque
    {
        public string FechamentoEstoque(
            string pSessao,
            string pAppExecPath,
            int pIdChClinica,
            int pIdUEstoque,
            DateTime pDataIni,
            DateTime pDataFim)
        {
            // Set before each stage so the catch message can report which one threw, from 1 to 3.
            string Passo = string.Empty;
            string MensagemErro = string.Empty;

            try
            {
                Passo = "1";
                Sistema vSistema = new SisConfig().ConfiguraSistema(pSessao, pAppExecPath);

                Passo = "2";
                wsEstoque1.Estoque vWsEstoque = (wsEstoque1.Estoque)vSistema.CriarWebService(typeof(wsEstoque1.Estoque));

                Passo = "3";
                // A false result is not an exception; it gets its own message with both dates as
                // dd/MM/yyyy.
                if (vWsEstoque.FechaEstoque(pSessao, pIdChClinica, pIdUEstoque, pDataIni, pDataFim) == false)
                   MensagemErro = string.Format(
                       "Não foi possível fechar o estoque. IdChClinica = {0}, IdUEstoque = {1}, DataIni = {2:dd/MM/yyyy}, DataFim = {3:dd/MM/yyyy}",
                        pIdChClinica, pIdUEstoque, pDataIni, pDataFim);
            }
            catch (Exception err)
            { 
                MensagemErro = string.Format("Ocorreu um erro em wcGmoInteropWrapper.Estoque.FechamentoEstoque. Passo = {0}, erro = {1}", Passo, err); 
            }

            return MensagemErro;
        }
    }
}
