/*
 * Pins down small rules: the pain-grade bands, field truncation to a maximum length, and the Par,
 * ToNullableInt32 and FormatURL extensions.
 */
using lordaZo.Extensions;
using lordaZo.Questionario;
using Xunit;

namespace lordaZo.Tests
{
    public class RegrasTests
    {
        [Fact]
        public void GrauDaDorCaiNaFaixaPelasBordas()
        {
            // Each pair sits on a band boundary: 0 no pain, 1–4 Leve, 5–7 Moderada, 8–10 Intensa.
            // Values outside 0–10 give an invalid text that repeats the value.
            var esperado = new[]
            {
                (0, "Sem Dor"), (1, "Leve"), (4, "Leve"), (5, "Moderada"), (7, "Moderada"),
                (8, "Intensa"), (10, "Intensa"), (-1, "Grau da dor inválida (-1)"), (11, "Grau da dor inválida (11)")
            };
            foreach (var (grau, faixa) in esperado)
                Assert.Equal(faixa, Util.GrauDaDorIntensidade(grau));
        }

        [Fact]
        public void ValidaTamanhoCampoCortaSoOQuePassa()
        {
            // Only strings longer than the limit are cut. Shorter strings and null come back
            // unchanged.
            Assert.Equal("abc", Campos.Campos.ValidaTamanhoCampo(3, "abcdef"));
            Assert.Equal("abc", Campos.Campos.ValidaTamanhoCampo(3, "abc"));
            Assert.Equal("ab", Campos.Campos.ValidaTamanhoCampo(3, "ab"));
            Assert.Null(Campos.Campos.ValidaTamanhoCampo(3, null));
        }

        [Fact]
        public void ExtensoesParNullableEURL()
        {
            // Par is true for even values, including zero and negatives. The parentheses around -4
            // are needed because member access binds tighter than unary minus.
            Assert.True(0.Par());
            Assert.True((-4).Par());
            Assert.False(3.Par());
            Assert.False((-3).Par());

            Assert.Equal(12, "12".ToNullableInt32());
            // Non-numeric text and null both give null instead of throwing.
            Assert.Null("12a".ToNullableInt32());
            Assert.Null(((string)null).ToNullableInt32());

            // A trailing slash is added only when it is missing, so applying FormatURL twice
            // changes nothing.
            Assert.Equal("http://127.0.0.1/api/", "http://127.0.0.1/api".FormatURL());
            Assert.Equal("http://127.0.0.1/api/", "http://127.0.0.1/api/".FormatURL());
        }
    }
}
