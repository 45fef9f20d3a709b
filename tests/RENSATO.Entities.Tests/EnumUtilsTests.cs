/*
 * Pins how EnumUtils maps enum members to codes and back. GetValue returns the code attached to a
 * member, a letter such as S or A. When a member has no code, GetValue returns the member's number
 * converted to the requested type. FromValue finds a member by its code and throws
 * ArgumentException when none matches. GetDescription and ToList pair each member with its display
 * text, or with its name when it has none.
 */
using System;
using System.Linq;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using Xunit;

namespace RENSATO.Entities.Tests
{
    public class EnumUtilsTests
    {
        [Fact]
        public void CodigoVemDoEnumDescriptionENaoDoNumero()
        {
            // The price table lookup sends these letters as "tipo".
            Assert.Equal("S", EnumUtils<TipoTabelaPreco>.GetValue<string>(TipoTabelaPreco.Simpro));
            Assert.Equal("B", EnumUtils<TipoTabelaPreco>.GetValue(TipoTabelaPreco.Brasindice));
            Assert.Equal("Q", EnumUtils<AutorizacaoTipo>.GetValue(AutorizacaoTipo.ChequeCaucao));
            Assert.Equal("A", EnumUtils<Status>.GetValue(Status.Ativo));
            Assert.Equal("I", EnumUtils<Status>.GetValue(Status.Inativo));
        }

        [Fact]
        public void EnumSemCodigoUsaONumero()
        {
            // Producao has no code, so its number 2 comes back as the char '2'; Homologacao's 1
            // comes back as an int.
            Assert.Equal('2', EnumUtils<Ambiente>.GetValue<char>(Ambiente.Producao));
            Assert.Equal(1, EnumUtils<Ambiente>.GetValue<int>(Ambiente.Homologacao));
        }

        [Fact]
        public void FromValueAchaOMembroPeloCodigo()
        {
            Assert.Equal(AutorizacaoTipo.ConsultaConvenio, EnumUtils<AutorizacaoTipo>.FromValue("O"));
            // The code can be given as a string or a char; both find the member.
            Assert.Equal(AutorizacaoSituacao.GuiaConsulta, EnumUtils<AutorizacaoSituacao>.FromValue('C'));
            // AtivoPadrao shares "A" with Ativo; the lookup gives Ativo.
            Assert.Equal(Status.Ativo, EnumUtils<Status>.FromValue("A"));
            Assert.Throws<ArgumentException>(() => EnumUtils<AutorizacaoTipo>.FromValue("Z"));
        }

        [Fact]
        public void DescricaoVemDoDisplayOuDoNome()
        {
            // TipoPath.E has display text, so that text is returned; Pendente has none, so its
            // member name is used.
            Assert.Equal("Exames", EnumUtils<TipoPath>.GetDescription(TipoPath.E));
            Assert.Equal("Pendente", EnumUtils<AutorizacaoSituacao>.GetDescription(AutorizacaoSituacao.Pendente));
        }

        [Fact]
        public void ToListDaCodigoEDescricaoDeCadaMembro()
        {
            var situacoes = EnumUtils<AutorizacaoSituacao>.ToList();

            // Each list item carries the member's code in Valor and its description in Descricao,
            // the same values GetValue and GetDescription give.
            Assert.Equal(new[] { "P", "F", "C" }, situacoes.Select(i => i.Valor));
            Assert.Equal(new[] { "Pendente", "Faturada", "GuiaConsulta" }, situacoes.Select(i => i.Descricao));
        }
    }
}
