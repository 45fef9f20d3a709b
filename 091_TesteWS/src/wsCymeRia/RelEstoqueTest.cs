/*
 * Calls RelEntradasSaidas once with fixed arguments and asserts nothing, so it fails only if the
 * call throws.
 */
using System;
using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TesteWS.wsRelEstoque;

namespace TesteWS.wsCymeRia
{
    [TestClass]
    public class RelEstoqueTest
    {
        [TestMethod]
        public void RelEntradasSaidas()
        {
            string sConn = "CymeRia|Beta|25|Beta|1|Admin|PASSWORD_PLACEHOLDER";

            RelEstoque oRelEstoque = new RelEstoque();

            // The DataTable has a name but no rows, and each array holds one value.
            oRelEstoque.RelEntradasSaidas(sConn, 25, new DataTable("Principios"), 0, 0, new char[] { 'M' }, new DateTime(2016, 5, 1), new DateTime(2016, 5, 30), new Int32[] { 4 }, true);
        }
    }
}
