/*
 * Checks IsValid on entities. It fills Errors with one key per failing property and clears what an
 * earlier call left, so an object that has been corrected validates clean the second time.
 */
using System;
using RENSATO.Entities.Gemed.Base.Entities;
using Xunit;

namespace RENSATO.Entities.Tests
{
    public class ValidacaoTests
    {
        [Fact]
        public void NotaFiscalSemCamposObrigatoriosListaTodos()
        {
            // The constructor fills Clinica and Portador; only a caller clearing them trips those checks.
            var nota = new NotaFiscal { Nome = "   ", Clinica = null, Portador = null };

            Assert.False(nota.IsValid());
            Assert.True(nota.Errors.HasErrors());
            // The keys come in this fixed order. A Nome of only spaces counts as missing, the same
            // as no Nome at all.
            Assert.Equal(new[] { "Clinica", "Portador", "Nome", "StDistribuido" }, nota.Errors.Keys);
            Assert.Contains("O campo Nome deve ser informado.", nota.Errors.ToStringLines());
        }

        [Fact]
        public void NotaFiscalCompletaEValidaELimpaOsErrosAnteriores()
        {
            var nota = new NotaFiscal();
            // A fresh NotaFiscal fails. Setting Nome, Situacao and StDistribuido is then enough to
            // pass, because the constructor's Clinica and Portador already satisfy their checks.
            Assert.False(nota.IsValid());

            nota.Nome = "Paciente";
            nota.Situacao = RENSATO.Entities.Gemed.Base.Enums.SituacaoNotaFiscal.Aberto;
            nota.StDistribuido = RENSATO.Entities.Gemed.Base.Enums.NotaFiscalEletronica.SituacaoDistribuicao.Paciente;

            Assert.True(nota.IsValid());
            Assert.False(nota.Errors.HasErrors());
        }

        [Fact]
        public void FluxoCreditoExigeSituacaoEData()
        {
            var credito = new FluxoCredito { SituacaoDistribuido = "P" };
            Assert.False(credito.IsValid());
            // With SituacaoDistribuido set, the missing date is the only failure.
            Assert.Equal(new[] { "DataCredito" }, credito.Errors.Keys);

            credito.DataCredito = new DateTime(2024, 3, 1);
            Assert.True(credito.IsValid());
        }
    }
}
