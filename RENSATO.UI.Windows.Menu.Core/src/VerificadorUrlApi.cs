using System;
using System.Net.Http;
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Menu.Core
{
    /// <summary>
    /// Verifica se o servidor de aplicação responde na URL do Sistema (URLServidor).
    /// </summary>
    public class VerificadorUrlApi
    {
        private readonly Sistema cSis;

        public VerificadorUrlApi(Sistema pSis)
        {
            cSis = pSis;
        }

        /// <summary>
        /// OK quando o servidor responde à URL, com qualquer status HTTP; falha quando não há
        /// resposta (conexão recusada, nome não resolvido, tempo esgotado).
        /// </summary>
        public Result VerificarUrl()
        {
            try
            {
                using (var lCliente = new HttpClient())
                using (lCliente.GetAsync(cSis.URLServidor).GetAwaiter().GetResult())
                {
                    return Result.OK();
                }
            }
            catch (Exception ex)
            {
                return Result.Fail(string.Format("O servidor não respondeu na URL {0}: {1}", cSis.URLServidor, ex.GetBaseException().Message));
            }
        }
    }
}
