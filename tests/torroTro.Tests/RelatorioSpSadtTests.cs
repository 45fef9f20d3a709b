/*
 * Runs the RelatorioSpSadt report queries against the seeded database. It checks the merged guide
 * header, the totals summed per origin, the item list with its date columns, and how errors and
 * invalid ids come back. Every call passes the same session string. GetLogotipoConvenio is tested
 * against folders the test creates on disk and removes afterwards through the shell.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using torroTro.Dados;
using Xunit;

namespace torroTro.Tests
{
    // Seed rows of banco/dados.sql: authorisation 1 consultation with a schedule, 2 consultation without one,
    // 3 chemotherapy, 4 a type the report does not take.
    public class RelatorioSpSadtTests
    {
        /// <summary>
        /// Passed unchanged as the first argument of every report call.
        /// </summary>
        const string Sessao = "CymeRia|EVSATO|16|Clinica|1|admin|1";

        static double Total(DataRow pLinha, string pColuna)
        {
            // Totals go through Convert with the current culture, so the check holds whether the
            // column is decimal, double or text in that culture; a DBNull total would make this
            // throw rather than read as zero.
            return Convert.ToDouble(pLinha[pColuna], CultureInfo.CurrentCulture);
        }

        static void Shell(string pComando, string pArgs)
        {
            // Runs the command through sh -c and blocks until it ends, so the folders exist, or
            // are gone, before the next statement runs.
            System.Diagnostics.Process.Start("sh", "-c \"" + pComando + " " + pArgs + "\"").WaitForExit();
        }

        [Fact]
        public void GetDadosGerais_une_os_dados_da_guia_e_soma_os_totais_por_origem()
        {
            // TotalDiarias must come back as 0 rather than DBNull, so an origin with no items
            // still yields a number.
            DataRow lGuia = RelatorioSpSadt.GetDadosGerais(Sessao, 1).Rows[0];
            Assert.Equal("Maria da Silva", lGuia["NomeBeneficiario"]);
            Assert.Equal("Clinica Exemplo", lGuia["NomeContratado"]);
            Assert.Equal("Plano Ouro", lGuia["CodigoPlano"]);
            Assert.Equal(210, Total(lGuia, "TotalProcedimentos"));
            Assert.Equal(25, Total(lGuia, "TotalTaxas"));
            Assert.Equal(8, Total(lGuia, "TotalMateriais"));
            Assert.Equal(8, Total(lGuia, "TotalMedicamentos"));
            Assert.Equal(0, Total(lGuia, "TotalDiarias"));

            // The chemotherapy authorisation must fill the same columns as a consultation,
            // including the authorisation number.
            DataRow lQuimio = RelatorioSpSadt.GetDadosGerais(Sessao, 3).Rows[0];
            Assert.Equal("A0003", lQuimio["NumeroAutorizacao"]);
            Assert.Equal(500, Total(lQuimio, "TotalProcedimentos"));
            Assert.Equal(420, Total(lQuimio, "TotalMedicamentos"));
        }

        [Fact]
        public void GetDadosGerais_sem_agenda_usa_o_complemento_sem_agenda()
        {
            // Without a schedule the contracted name comes back empty, while the registration
            // number and the procedure total still come through the no-schedule complement.
            DataRow lGuia = RelatorioSpSadt.GetDadosGerais(Sessao, 2).Rows[0];
            Assert.Equal("", lGuia["NomeContratado"]);
            Assert.Equal("123456", lGuia["RegistroAnsConvenio"]);
            Assert.Equal(150, Total(lGuia, "TotalProcedimentos"));
        }

        [Fact]
        public void Tipo_nao_suportado_chega_embrulhado_e_id_invalido_nao_consulta()
        {
            // The unsupported type is rejected with an ArgumentException whose message mentions
            // IN, and it reaches the caller wrapped in a plain Exception; GetProcedimentos wraps
            // it the same way.
            var lErro = Assert.Throws<Exception>(() => RelatorioSpSadt.GetDadosGerais(Sessao, 4));
            Assert.IsType<ArgumentException>(lErro.InnerException);
            Assert.Contains("IN", lErro.InnerException.Message);
            Assert.IsType<ArgumentException>(Assert.Throws<Exception>(() => RelatorioSpSadt.GetProcedimentos(Sessao, 4)).InnerException);
            // Id 0 returns null instead of running a query or throwing, so callers must check for
            // null before reading Rows[0].
            Assert.Null(RelatorioSpSadt.GetDadosGerais(Sessao, 0));
            Assert.Null(RelatorioSpSadt.GetDatasProcedimentos(Sessao, 0));
        }

        [Fact]
        public void GetProcedimentos_e_GetDatasProcedimentos_da_consulta()
        {
            // Six item rows fill Data1 to Data6 and Data7 is DBNull, so the date row has date
            // columns beyond the item count, and the unused ones are empty.
            DataTable lItens = RelatorioSpSadt.GetProcedimentos(Sessao, 1);
            Assert.Equal(6, lItens.Rows.Count);
            Assert.Equal("Eletrocardiograma", lItens.Rows[1]["Descricao"]);

            DataRow lDatas = RelatorioSpSadt.GetDatasProcedimentos(Sessao, 1).Rows[0];
            Assert.Equal(new DateTime(2026, 11, 3), lDatas["Data1"]);
            Assert.Equal(new DateTime(2026, 11, 3), lDatas["Data6"]);
            Assert.Equal(DBNull.Value, lDatas["Data7"]);
        }

        [Fact]
        public void GetProcedimentos_da_quimioterapia_poe_o_honorario_em_cada_data()
        {
            // For chemotherapy the fee is repeated once per session date, which gives ten rows;
            // the last row carries the fee's procedure code and the latest date, and that date
            // reappears as Data10.
            DataTable lItens = RelatorioSpSadt.GetProcedimentos(Sessao, 3);
            Assert.Equal(10, lItens.Rows.Count);
            // The union's columns are untyped: the dates come back as text.
            Assert.Equal(new DateTime(2026, 11, 5), Convert.ToDateTime(lItens.Rows[0]["Data"]));
            Assert.Equal(new DateTime(2026, 11, 14), Convert.ToDateTime(lItens.Rows[9]["Data"]));
            Assert.Equal("20104200", lItens.Rows[9]["CodigoProcedimento"]);

            DataRow lDatas = RelatorioSpSadt.GetDatasProcedimentos(Sessao, 3).Rows[0];
            Assert.Equal(new DateTime(2026, 11, 14), lDatas["Data10"]);
        }

        [Fact]
        public void GetLogotipoConvenio_le_a_imagem_com_o_nome_do_registro_ans()
        {
            // The folder comes from tSistemasTextos ('logotipos', relative) and the code appends a Windows '\'.
            // Under Mono, Directory.Exists takes "logotipos\" literally, while GetFiles with MONO_IOMAP=all (as
            // .ci/run sets it) reads "logotipos/": both folders are made (by mkdir: IOMAP maps the API's '\').
            byte[] lImagem = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
            // The single quotes keep the backslash, so mkdir -p creates both the plain tree and a
            // folder whose name ends in a backslash, each with a sub folder.
            Shell("mkdir", "-p logotipos/sub 'logotipos\\/sub'");
            // The same files go into both folders, so either path the code resolves finds them: an
            // image named after the registration number one level down, and a .txt with another
            // number at the top.
            foreach (string lPasta in new[] { "logotipos", "logotipos\\" })
            {
                File.WriteAllBytes(Path.Combine(lPasta, "sub", "123456.png"), lImagem);
                File.WriteAllBytes(Path.Combine(lPasta, "654321.txt"), lImagem);
            }
            try
            {
                // The image is found in a subfolder and returned byte for byte; a matching name
                // with a .txt extension gives null, and so does a blank registration number.
                Assert.Equal(lImagem, RelatorioSpSadt.GetLogotipoConvenio(Sessao, "123456"));
                Assert.Null(RelatorioSpSadt.GetLogotipoConvenio(Sessao, "654321"));
                Assert.Null(RelatorioSpSadt.GetLogotipoConvenio(Sessao, "  "));
            }
            finally
            {
                // Runs even when an assertion fails, so a later run does not start with leftover
                // folders.
                Shell("rm", "-rf logotipos 'logotipos\\'");
            }
        }
    }
}
