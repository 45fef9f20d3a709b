/*
 * Round-trips a fixed sentence through the library's Rijndael encrypt and decrypt helpers,
 * asserting that the encrypted text differs from the input and that decrypting it restores the
 * original exactly.
 */
using RENSATO.Infra.Criptografia;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.Infra.Test
{
    [TestClass]
    public class CriptografiaTest
    {
        [TestMethod]
        public void TestMethod1()
        {
            var _criptografado = CriptoRijndael.Encriptar("Teste de Criptografia Rijndael");
            Assert.AreNotEqual("Teste de Criptografia Rijndael", _criptografado);

            var _decriptografado = CriptoRijndael.Decriptar(_criptografado);
            Assert.AreEqual("Teste de Criptografia Rijndael", _decriptografado);
        }
    }
}
