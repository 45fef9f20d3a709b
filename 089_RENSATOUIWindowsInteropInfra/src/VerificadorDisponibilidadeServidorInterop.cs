/*
 * Checks the system API URL for a session passed as a pipe-delimited string. It rebuilds a Sistema
 * from that string and the server URL stored in the registry, then runs VerificadorUrlApi.
 * Failures and exceptions both return false with MensagemErro set.
 */
using System;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Infra.Estacao;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Interop.Infra
{
    public class VerificadorDisponibilidadeServidorInterop
    {
        public String MensagemErro { get; protected set; }
        public bool VerificarUrlSistema(String sessaoVb6)
        {
            try
            {
                var verificador = new Menu.Core.VerificadorUrlApi(CriarSistema(sessaoVb6));
                Result resultadoVerificacao = verificador.VerificarUrl();
                if (resultadoVerificacao.IsFailure)
                {
                    this.MensagemErro = resultadoVerificacao.Error;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = ex.ToString();
                return false;
            }
        }
        private Sistema CriarSistema(string sessaoVb6)
        {
            // Expects at least six fields: 0, 5, 1, 2 and 4 are reordered into the Sistema string,
            // field 3 is unused, and field 0 also keys the registry URL lookup.
            String[] argArr = sessaoVb6.Split('|');
            return new Sistema("CymeRia|" 
                + argArr[0] + "|"
                + argArr[5] + "|"
                + argArr[1] + "|" 
                + argArr[2] + "|InteropUser|" 
                + argArr[4])
                {URLServidor = Registro.CYVATRA.ObterUrl(argArr[0])};
        }
    }
}
