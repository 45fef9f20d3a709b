/*
 * Static helpers that save and print a fiscal note dataset. Saving sets the status of the first
 * note row, then sends the dataset by reference to a web service built through the Sistema object.
 * Printing records the chosen printer in the registry and then passes the note and item tables to
 * clsImpressao. Each helper wraps any failure in an exception with a fixed message.
 */
using System;
using ValreNia.Sistema;
using Microsoft.Win32;

namespace wcGmcNotaFiscal
{
    static class NotaFiscalUtils
    {
        public static void GravaNotaFiscal(Sistema pSis, ref NotaFiscal.dsNotaFiscal pDSNotaFiscal)
        {
            try
            {
                // Only the first note row is read; status C is kept, otherwise number 0 gives A
                // and any other number gives I.
                if (pDSNotaFiscal.NotaFiscal[0].Situacao != "C")
                {
                    if (pDSNotaFiscal.NotaFiscal[0].Numero == 0)
                        pDSNotaFiscal.NotaFiscal[0].Situacao = "A";
                    else
                        pDSNotaFiscal.NotaFiscal[0].Situacao = "I";
                }
                NotaFiscal.NotaFiscal NotaFiscalWebService = (NotaFiscal.NotaFiscal)pSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                NotaFiscalWebService.GravarNotaFiscal(pSis.SessaoInfoGerar(), ref pDSNotaFiscal);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao gravar nota fiscal.", ex);
            }
        }

        public static void ImprimeNF(Sistema pSis, string pImpressora, NotaFiscal.dsNotaFiscal pDsNotaFiscal)
        {
            try
            {
                // Creates the Impressoras key under Software\Valrenia\<system name> when absent;
                // the parent keys are only opened, so they must already exist.
                if (Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey("Valrenia", true).OpenSubKey(pSis.Sistema.Sistema, true).OpenSubKey("Impressoras") == null)
                    Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey("Valrenia", true).OpenSubKey(pSis.Sistema.Sistema, true).CreateSubKey("Impressoras");

                // Reopens Impressoras writable and stores the printer name as the NotaFiscal
                // value.
                Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey("Valrenia", true).OpenSubKey(pSis.Sistema.Sistema, true).OpenSubKey("Impressoras", true).SetValue("NotaFiscal", pImpressora);

                clsImpressao clsImp = new clsImpressao(pSis, pImpressora);
                clsImp.GeraImpressao(pDsNotaFiscal.NotaFiscal, pDsNotaFiscal.NotaFiscalItem, "N");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao Imprimir NF.", ex);
            }
        }
    }
}
