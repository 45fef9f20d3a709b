using System;
using System.Linq;
using ValreNia.Sistema;
using wcGmoRelTISS.Dados;
using wcGmoRelTISS.Info;
using Xunit;

namespace wcGmoRelTISS.Tests
{
    /// <summary>
    /// BridgeTISS against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed rows: autorização 11
    /// (two agendas with procedures, a dynamic fee, medicines, a material, a fee and a surcharge) and convênio 11's logo.
    /// </summary>
    public class BridgeTISSTests
    {
        private static Sistema CriarSistema()
        {
            // The program's users' culture: the mapper writes the dates in it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Empresa.IdEmpresa = 16;
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            return sis;
        }

        [Fact]
        public void GeraDadosGuia_TrazOsTotaisPorOrigemEOsProcedimentosAgrupados()
        {
            GuiaSpSadt guia = new BridgeTISS(CriarSistema()).GeraDadosGuia(11);

            Assert.Equal("João Pedro Almeida", guia.NomeBeneficiario);
            Assert.Equal(new[] { 735d, 95d, 42d, 541.5d }, new[] { guia.TotalProcedimentos, guia.TotalTaxas, guia.TotalMateriais, guia.TotalMedicamentos });
            Assert.Equal(1413.5d, guia.TotalGeral);
            // The two sessions of the same procedure make one requested line of 2; medicines, material and fee stay out.
            Assert.Equal(new[] { "20104030:2", "60001011:1" }, guia.ProcSolicitados.Select(p => p.Codigo + ":" + p.Quantidade));
            Assert.Equal(new[] { "05/11/2026 350", "19/11/2026 350", "19/11/2026 20" },
                guia.ProcRealizados.Select(p => p.Data + " " + p.VlTotal.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void GeraDadosGuia_AutorizacaoInexistente_DizOPassoQueFalhou()
        {
            var erro = Assert.Throws<Exception>(() => new BridgeTISS(CriarSistema()).GeraDadosGuia(9999));
            Assert.Equal("Erro ao Gerar dados da guia. Passo 8", erro.Message);
        }

        [Fact]
        public void GetLogotipoConvenio_DevolveAImagemOuNuloSemLogotipo()
        {
            var bridge = new BridgeTISS(CriarSistema());
            using (var logo = bridge.GetLogotipoConvenio("417599"))
                Assert.Equal(new System.Drawing.Size(8, 4), logo.Size);
            Assert.Null(bridge.GetLogotipoConvenio("352501"));
        }
    }
}
