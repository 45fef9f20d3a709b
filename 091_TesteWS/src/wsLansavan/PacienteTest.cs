/*
 * Calls GetDataNomePaciente once with a partial name and four single-letter flags, discarding the
 * result.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TesteWS.wsPaciente;

namespace TesteWS.wsLansavan
{
    [TestClass]
    public class PacienteTest
    {
        [TestMethod]
        public void TestMethod1()
        {
            Paciente oPaciente = new Paciente();
            oPaciente.GetDataNomePaciente("CymeRia|Modelo|8|Centro Modelo Sul|1|Admin|PASSWORD_PLACEHOLDER_2", "ana c", "S", "N", "N", "A");
        }
    }
}
