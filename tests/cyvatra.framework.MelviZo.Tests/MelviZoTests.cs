/*
 * Tests the Validate, SQL, Xml and Cast parts of MelviZo. The SQL facts build a CYVATRAInfoSet
 * whose RawData columns are group, name, value, data type, operator and order. They check the
 * exact text MakeSelect and MakeInsert produce from one named group's rows, and the item returned
 * by Item is a live view of its row. A missing group or an unconvertible value ends in an
 * Exception with a readable message.
 */
using System;
using cyvatra.framework.MelviZo;
using Xunit;
using static cyvatra.framework.MelviZo.MelviZo;

namespace cyvatra.framework.MelviZo.Tests
{
    public class MelviZoTests
    {
        private readonly MelviZo cSys = new MelviZo();

        [Fact]
        public void Validate_aceita_CPF_e_CGC_validos_e_recusa_digito_errado()
        {
            string[] lValidos = { "529.982.247-25", "11.222.333/0001-81" };
            string[] lErrados = { "529.982.247-52", "11.222.333/0001-18" };
            // The checks take the document by ref, and the array elements serve as the variables.
            Assert.True(cSys.Validate.CPF(ref lValidos[0]));
            Assert.True(cSys.Validate.CGC(ref lValidos[1]));
            Assert.False(cSys.Validate.CPF(ref lErrados[0]));
            Assert.False(cSys.Validate.CGC(ref lErrados[1]));
        }

        /// <summary>Um info set preenchido como o hospedeiro o entrega (RawData: 6 colunas, linha 0 o cabeçalho).</summary>
        private CYVATRAInfoSet InfoSet(params object[][] pLinhas)
        {
            // The table is indexed [column, row]. Row 0 is the header and stays empty, so data
            // starts at row 1.
            var lTabela = new object[6, pLinhas.Length + 1];
            for (int i = 0; i < pLinhas.Length; i++)
            {
                for (int c = 0; c < 6; c++)
                {
                    lTabela[c, i + 1] = pLinhas[i][c];
                }
            }
            // A readonly field cannot be passed by ref outside a constructor, so it is copied to a
            // local first.
            MelviZo lSys = cSys;
            return new CYVATRAInfoSet(ref lSys) { RawData = lTabela };
        }

        [Fact]
        public void MakeSelect_monta_colunas_filtro_e_ordem()
        {
            CYVATRAInfoSet lInfo = InfoSet(
                new object[] { "Colunas", "IdPaciente", "", null, null, null },
                new object[] { "Colunas", "NomePaciente", "Nome", null, null, "ASC" },
                new object[] { "Filtro", "Nome", "Ana", enDataType.coString, enOperator.coBegining, null },
                new object[] { "Filtro", "Nascimento", new DateTime(1980, 1, 31), enDataType.coDate, enOperator.coGreaterEqual, null },
                new object[] { "Filtro", "IdClinica", 1, enDataType.coLong, enOperator.coIn, null },
                new object[] { "Filtro", "IdClinica", 16, enDataType.coLong, enOperator.coIn, null });

            // An empty value lists the column as is, a value becomes "value AS name", and the
            // order field sorts by the alias. coBegining becomes LIKE with a trailing %, the date
            // is quoted as yyyy-MM-dd, and the two coIn rows merge into one IN list joined with
            // AND.
            Assert.Equal("SELECT IdPaciente, Nome AS NomePaciente FROM Paciente WHERE Nome LIKE 'Ana%' AND Nascimento >= '1980-01-31' AND IdClinica IN(1, 16) Order By NomePaciente ASC",
                cSys.SQL.MakeSelect(ref lInfo, "Paciente", "Colunas", "Filtro"));
        }

        [Fact]
        public void MakeInsert_formata_cada_tipo_e_le_o_valor_alterado_pelo_item()
        {
            CYVATRAInfoSet lInfo = InfoSet(
                new object[] { "Dados", "Nome", "Joana D'Arc", enDataType.coString, null, null },
                new object[] { "Dados", "Valor", 12.5, enDataType.coDouble, null, null },
                new object[] { "Dados", "Ativo", true, enDataType.coBoolean, null, null },
                new object[] { "Dados", "IdConvenio", "", enDataType.coLong, null, null });
            // O item é uma vista da linha: o que se escreve nele vai para a tabela do info set.
            lInfo.Item("Dados").Item("Valor").Value = 30.25;

            // The apostrophe is doubled, the double uses a dot whatever the culture, true becomes
            // 1, and an empty coLong becomes NULL. The double space before VALUES and the trailing
            // space are part of the expected text.
            Assert.Equal("INSERT INTO Paciente (Nome, Valor, Ativo, IdConvenio)  VALUES ('Joana D''Arc', 30.25, 1, NULL) ",
                cSys.SQL.MakeInsert(ref lInfo, "Paciente", "Dados"));
        }

        [Fact]
        public void Grupo_inexistente_e_valor_que_nao_converte_dao_erro()
        {
            CYVATRAInfoSet lInfo = InfoSet(new object[] { "Dados", "Idade", "dez", enDataType.coLong, null, null });

            // Item on a group with no rows throws at once.
            Assert.Contains("Grupo Inexistente.", Assert.Throws<Exception>(() => lInfo.Item("Filtro")).Message);
            // The conversion fails while the statement is built, naming the field and the raw
            // value.
            Assert.Contains("Valor inválido para Idade: dez", Assert.Throws<Exception>(() => cSys.SQL.MakeInsert(ref lInfo, "Paciente", "Dados")).Message);
        }

        [Fact]
        public void Xml_escapa_e_desfaz_as_entidades()
        {
            string lTexto = "Laudo <b>\"Ana\" & Cia</b>";
            string lHtml = cSys.Xml.StringToHTML(lTexto);

            // <, >, the double quote and & become named entities, and HTMLToString restores the
            // original text.
            Assert.Equal("Laudo &lt;b&gt;&quot;Ana&quot; &amp; Cia&lt;/b&gt;", lHtml);
            Assert.Equal(lTexto, cSys.Xml.HTMLToString(lHtml));
        }

        [Fact]
        public void Cast_codifica_bytes_como_url()
        {
            // Letters pass through, while space, slash and newline become %20, %2F and %0A.
            Assert.Equal("Ana%20Maria%2F1%0A", cSys.Cast.BinaryToString(System.Text.Encoding.ASCII.GetBytes("Ana Maria/1\n")));
        }
    }
}
