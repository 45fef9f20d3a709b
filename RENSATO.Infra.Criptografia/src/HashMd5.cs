/*
 * Computes the MD5 digest of a string's UTF-8 bytes and returns it as lowercase hexadecimal text.
 */
using System.Security.Cryptography;
using System.Text;

namespace RENSATO.Infra.Criptografia
{
    public static class HashMd5
    {
        /// <summary>
        /// MD5 dos bytes UTF-8 do texto, em 32 dígitos hexadecimais minúsculos.
        /// </summary>
        public static string GerarMd5(string valor)
        {
            using (MD5 lMd5 = MD5.Create())
            {
                byte[] lHash = lMd5.ComputeHash(Encoding.UTF8.GetBytes(valor));
                // An MD5 digest is 16 bytes and each byte becomes two characters, so the capacity
                // is exactly 32.
                var lRetorno = new StringBuilder(lHash.Length * 2);
                foreach (byte lByte in lHash)
                {
                    // "x2" pads each byte to two lowercase digits, so 10 becomes "0a" and not "a".
                    lRetorno.Append(lByte.ToString("x2"));
                }
                return lRetorno.ToString();
            }
        }
    }
}
