/*
 * Runs the ixraVo.Data helpers against a database expected to hold one clinic for IdEmpresa 16,
 * "Clinica Exemplo". Covered: read-only queries through ConsultaNoBanco in table, scalar and
 * DataSet forms; refusal of statements that change data; date columns left without a time zone;
 * and the SQL-building helpers.
 */
using System;
using System.Data;
using System.Text;
using Xunit;

namespace ixraVo.Data.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Passed unchanged as the session argument of every query.
        /// </summary>
        const string Sessao = "CymeRia|EVSATO|16|Clinica|1|admin|1";

        [Fact]
        public void ConsultaNoBanco_devolve_as_linhas_de_um_select()
        {
            var lSql = new StringBuilder("SELECT IdChClinica, Nome FROM Clinica");
            Data.IncluiFiltro(lSql, "IdEmpresa = 16");
            // The int overload returns a DataTable; the overload given a column name returns that
            // column's value.
            DataTable lDt = Data.ConsultaNoBanco("clínicas", Sessao, lSql.ToString(), 0);

            Assert.Equal(1, lDt.Rows.Count);
            Assert.Equal("Clinica Exemplo", lDt.Rows[0]["Nome"]);
            Assert.Equal(1, Convert.ToInt32(Data.ConsultaNoBanco("id", Sessao, lSql.ToString(), "IdChClinica")));
        }

        [Theory]
        [InlineData("UPDATE Clinica SET Nome = 'x'", "Update")]
        [InlineData("insert into Clinica values (99, 99, 'x')", "Insert")]
        [InlineData("DELETE FROM Clinica", "Delete")]
        public void ConsultaNoBanco_recusa_o_que_muda_o_banco(string pSql, string pComando)
        {
            var lErro = Assert.Throws<ArgumentException>(() => Data.ConsultaNoBanco("muda", Sessao, pSql));
            // The message names the command capitalized even when the SQL is lower case. The count
            // afterwards shows the clinic row is still there.
            Assert.Contains(pComando, lErro.Message);
            Assert.Equal(1, Convert.ToInt32(Data.ConsultaNoBanco("conta", Sessao, "SELECT COUNT(*) N FROM Clinica WHERE Nome = 'Clinica Exemplo'", "N")));
        }

        [Fact]
        public void ConsultaNoBanco_acusa_o_sql_com_a_mensagem()
        {
            var lErro = Assert.Throws<Exception>(() => Data.ConsultaNoBanco("tabela que falta", Sessao, "SELECT * FROM TabelaQueNaoExiste"));
            // A failing query surfaces as a plain Exception whose message carries the description
            // passed first.
            Assert.Contains("tabela que falta", lErro.Message);
            // CriaBanco rejects an empty name with ArgumentException.
            Assert.Throws<ArgumentException>(() => Data.CriaBanco(""));
        }

        [Fact]
        public void ConsultaNoBanco_deixa_as_datas_sem_fuso()
        {
            DataSet lDs = Data.ConsultaNoBanco("data", Sessao, "SELECT CAST('2026-12-15 08:30:00' AS DATETIME) Data");
            // The overload without a return argument yields a DataSet.
            Assert.Equal(DataSetDateTime.Unspecified, lDs.Tables[0].Columns["Data"].DateTimeMode);
        }

        [Fact]
        public void AjustaDT_so_muda_as_datas_de_uma_tabela_com_linhas()
        {
            var lCheia = new DataTable();
            lCheia.Columns.Add("Data", typeof(DateTime));
            lCheia.Rows.Add(new DateTime(2026, 12, 15));
            var lVazia = lCheia.Clone();

            Assert.Equal(DataSetDateTime.Unspecified, Util.AjustaDT(lCheia).Columns["Data"].DateTimeMode);
            // An empty table keeps the DataTable default, UnspecifiedLocal.
            Assert.Equal(DataSetDateTime.UnspecifiedLocal, Util.AjustaDT(lVazia).Columns["Data"].DateTimeMode);
        }

        [Fact]
        public void Monta_o_sql_com_filtro_ordenacao_e_ids()
        {
            var lSql = new StringBuilder("SELECT * FROM Exame");
            Data.IncluiFiltro(lSql, "IdExame IN (" + Data.MontaFiltroComInt(new[] { 1, 2, 3 }) + ")");
            Data.IncluiFiltro(lSql, "Descricao IS NOT NULL");
            Data.IncluiOrdenacao(lSql, "Descricao");
            Data.IncluiOrdenacao(lSql, "IdExame");

            // The first filter opens WHERE and the next joins with AND; the second ordering
            // follows " , ".
            Assert.Equal("SELECT * FROM Exame WHERE IdExame IN (1,2,3) AND Descricao IS NOT NULL ORDER BY Descricao , IdExame", lSql.ToString());
            Assert.Throws<ArgumentException>(() => Data.IncluiFiltro(lSql, ""));
        }

        [Fact]
        public void AdicionaLinhaEmBranco_poe_a_linha_no_topo()
        {
            var lDt = new DataTable();
            lDt.Columns.Add("Id", typeof(int));
            lDt.Columns.Add("Nome");
            lDt.Rows.Add(5, "Unimed");

            Data.AdicionaLinhaEmBranco(lDt, "Id", 0, "Nome", "(todos)");

            Assert.Equal("(todos)", lDt.Rows[0]["Nome"]);
            Assert.Equal("Unimed", lDt.Rows[1]["Nome"]);
        }
    }
}
