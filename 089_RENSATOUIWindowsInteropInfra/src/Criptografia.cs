/*
 * Returns the MD5 hash that HashMd5.GerarMd5 produces for the given plain-text value, so interop
 * callers can use it.
 */
using RENSATO.Infra.Criptografia;

namespace RENSATO.UI.Windows.Interop.Infra
{
    public class Criptografia
    {
        /// <summary>
        /// Gera o hash armazenado no gemed pra logar no SGU
        /// </summary>
        /// <param name="valor">senha original em texto puro</param>
        /// <returns>Hash da senha em MD5</returns>
        public string GerarHashMD5(string valor)
        {
            return HashMd5.GerarMd5(valor);
        }
    }
}
