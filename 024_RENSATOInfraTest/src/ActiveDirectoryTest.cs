/*
 * Runs one authentication call against a directory server, passing the user name, the password and
 * the LDAP address.
 */
using RENSATO.Infra.ActiveDirectory;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace RENSATO.Infra.Test
{
    [TestClass]
    public class ActiveDirectoryTest
    {
        [TestMethod]
        public void Autenticar()
        {
            string _endereco = "LDAP://corp.example";
            string _usuario  = "usuario.teste";
            string _senha    = "<SENHA>";

            try
            {
                // The arguments go in the order user, password, address, which is not the order in
                // which the locals are declared.
                var result = ActiveDirectoryAuthentication.Autenticar(_usuario, _senha, _endereco);
            }
            catch (Exception)
            {
            }
        }
    }
}
