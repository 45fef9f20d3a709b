/*
 * Covers the Result wrappers. OK carries a value and IsSuccess; Fail carries an Error message and
 * no StatusCode. FailWithStatusCode adds a code such as ExpiredToken, in both the plain and the
 * generic form, which callers can test apart from the message. OnSuccess and OnFailure chain, and
 * each runs its action only in its own case. A value converts implicitly to Maybe, and null goes
 * to Match's no-value branch.
 */
using System.Collections.Generic;
using RENSATO.Entities.Core.Wrappers;
using Xunit;

namespace RENSATO.Entities.Tests
{
    public class ResultTests
    {
        [Fact]
        public void OkEFalhaLevamValorMensagemECodigo()
        {
            Result<string> ok = Result.OK("conta");
            Assert.True(ok.IsSuccess);
            Assert.False(ok.IsFailure);
            Assert.Equal("conta", ok.Value);

            Result<string> falha = Result.Fail<string>("Senha expirada.");
            Assert.True(falha.IsFailure);
            Assert.Equal("Senha expirada.", falha.Error);
            Assert.Null(falha.StatusCode);

            Result expirado = Result.FailWithStatusCode(string.Empty, "ExpiredToken");
            Assert.True(expirado.IsFailure);
            Assert.Equal("ExpiredToken", expirado.StatusCode);
            // The generic overload keeps the status code just as the plain one does, even when the
            // message is empty.
            Assert.Equal("ExpiredToken", Result.FailWithStatusCode<int>(string.Empty, "ExpiredToken").StatusCode);
        }

        [Fact]
        public void OnSuccessEOnFailureRodamSoNoSeuCaso()
        {
            var chamadas = new List<string>();

            Result.OK(5)
                .OnSuccess(r => chamadas.Add("ok " + r.Value))
                .OnFailure(r => chamadas.Add("falha"));
            Result.Fail("erro")
                .OnSuccess(r => chamadas.Add("ok"))
                .OnFailure(r => chamadas.Add("falha " + r.Error));

            // Each chain ran exactly one of its two callbacks, and the successful one saw the
            // value 5.
            Assert.Equal(new[] { "ok 5", "falha erro" }, chamadas);
        }

        [Fact]
        public void MaybeNuloVaiParaOCasoSemValor()
        {
            string visto = null;
            Maybe<string> vazio = (string)null;
            Maybe<string> erros = "Filtro obrigatório";

            vazio.Match(() => visto = "sem valor", v => visto = v);
            Assert.Equal("sem valor", visto);

            erros.Match(() => visto = "sem valor", v => visto = v);
            Assert.Equal("Filtro obrigatório", visto);
        }
    }
}
