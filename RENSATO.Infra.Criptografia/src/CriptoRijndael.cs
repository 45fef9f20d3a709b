using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RENSATO.Infra.Criptografia
{
    /// <summary>
    /// Criptografia simétrica Rijndael (bloco de 128 bits, chave de 256 bits, CBC com PKCS7) de textos UTF-8.
    /// A chave é derivada (PBKDF2) da frase da própria classe; cada Encriptar sorteia um IV novo, que vai
    /// nos 16 primeiros bytes do resultado, e o conjunto é devolvido em Base64. Decriptar lê o IV dali.
    /// </summary>
    public static class CriptoRijndael
    {
        private const string cFrase = "RENSATO.Infra.Criptografia.CriptoRijndael";
        private static readonly byte[] cSal = Encoding.UTF8.GetBytes("RENSATO|Rijndael|Sal");
        private const int cTamanhoIV = 16;

        public static string Encriptar(string texto)
        {
            using (RijndaelManaged lRijndael = CriarRijndael())
            {
                lRijndael.GenerateIV();
                byte[] lTexto = Encoding.UTF8.GetBytes(texto);
                using (ICryptoTransform lCripto = lRijndael.CreateEncryptor())
                using (var lSaida = new MemoryStream())
                {
                    lSaida.Write(lRijndael.IV, 0, cTamanhoIV);
                    byte[] lCifrado = lCripto.TransformFinalBlock(lTexto, 0, lTexto.Length);
                    lSaida.Write(lCifrado, 0, lCifrado.Length);
                    return Convert.ToBase64String(lSaida.ToArray());
                }
            }
        }

        public static string Decriptar(string textoCriptografado)
        {
            byte[] lDados = Convert.FromBase64String(textoCriptografado);
            if (lDados.Length <= cTamanhoIV)
                throw new CryptographicException("Texto criptografado incompleto.");

            using (RijndaelManaged lRijndael = CriarRijndael())
            {
                byte[] lIV = new byte[cTamanhoIV];
                Buffer.BlockCopy(lDados, 0, lIV, 0, cTamanhoIV);
                lRijndael.IV = lIV;
                using (ICryptoTransform lDecripto = lRijndael.CreateDecryptor())
                {
                    byte[] lTexto = lDecripto.TransformFinalBlock(lDados, cTamanhoIV, lDados.Length - cTamanhoIV);
                    return Encoding.UTF8.GetString(lTexto);
                }
            }
        }

        private static RijndaelManaged CriarRijndael()
        {
            var lRijndael = new RijndaelManaged { BlockSize = 128, KeySize = 256, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 };
            using (var lDerivacao = new Rfc2898DeriveBytes(cFrase, cSal, 1000))
            {
                lRijndael.Key = lDerivacao.GetBytes(32);
            }
            return lRijndael;
        }
    }
}
