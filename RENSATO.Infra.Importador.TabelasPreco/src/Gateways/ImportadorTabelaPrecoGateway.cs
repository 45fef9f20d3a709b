/*
 * Gives a common base to the file-format readers of a price table. A subclass supplies only
 * LerLinhas, which turns the file into text rows. Ler calls it once and caches the result in
 * _Linhas, so ObterColunas and later ObterDados work on the same rows. ObterColunas turns one row
 * into the header cells, and ObterDados returns, for each later row, one cell per header cell it
 * is given. Failures come back as Resultado failures carrying a message, not as exceptions.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENSATO.Infra.Importador.TabelasPreco.Gateways
{
    /// <summary>
    /// Cabeçalho e linhas de uma tabela de preços já lida como texto, linha a linha; cada formato só lê o arquivo.
    /// </summary>
    public abstract class ImportadorTabelaPrecoGateway : IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos>
    {
        protected readonly byte[] _Arquivo;
        /// <summary>
        /// Stays null until the first successful read. If LerLinhas throws, it stays null and the
        /// next call tries again.
        /// </summary>
        private List<string[]> _Linhas;

        protected ImportadorTabelaPrecoGateway(byte[] arquivo)
        {
            _Arquivo = arquivo;
        }

        protected abstract List<string[]> LerLinhas();

        public Resultado<List<TabelaPrecoCelula>> ObterColunas(int indiceCabecalho)
        {
            string erro = Ler(indiceCabecalho);
            if (erro != null)
                return Resultado<List<TabelaPrecoCelula>>.Falha(erro);

            // Blank header cells are dropped but the others keep their original index. For a
            // header of "Código", "" and "Preço", the columns get indices 0 and 2.
            var colunas = _Linhas[indiceCabecalho]
                .Select((valor, indice) => new TabelaPrecoCelula { IndiceColuna = indice, IndiceLinha = indiceCabecalho, Valor = valor })
                .Where(c => !string.IsNullOrWhiteSpace(c.Valor))
                .ToList();
            return Resultado<List<TabelaPrecoCelula>>.Sucesso(colunas);
        }

        public Resultado<TabelaImportacaoPrecos> ObterDados(int indiceCabecalho, List<TabelaPrecoCelula> colunas)
        {
            string erro = Ler(indiceCabecalho);
            if (erro != null)
                return Resultado<TabelaImportacaoPrecos>.Falha(erro);

            var linhas = new List<List<TabelaPrecoCelula>>();
            // Data starts on the row after the header and runs to the last row read, blank rows
            // included.
            for (int i = indiceCabecalho + 1; i < _Linhas.Count; i++)
            {
                string[] linha = _Linhas[i];
                // ToList runs inside the loop, so each cell takes the current i. A for loop shares
                // one variable, so a deferred query would see its final value.
                linhas.Add(colunas.Select(c => new TabelaPrecoCelula
                {
                    IndiceColuna = c.IndiceColuna,
                    IndiceLinha = i,
                    Valor = c.IndiceColuna < linha.Length ? linha[c.IndiceColuna] : null
                }).ToList());
            }
            return Resultado<TabelaImportacaoPrecos>.Sucesso(new TabelaImportacaoPrecos { Colunas = colunas, Linhas = linhas });
        }

        /// <summary>
        /// Returns null when the rows are loaded and the header index is in range, otherwise a
        /// message for the caller to wrap in a failure.
        /// </summary>
        private string Ler(int indiceCabecalho)
        {
            try
            {
                if (_Linhas == null)
                    _Linhas = LerLinhas();
            }
            catch (Exception ex)
            {
                return "Não foi possível ler a tabela: " + ex.Message;
            }
            // The range is checked against the rows read, so with 5 rows only indices 0 through 4
            // are accepted.
            if (indiceCabecalho < 0 || indiceCabecalho >= _Linhas.Count)
                return "A linha " + indiceCabecalho + " do cabeçalho não existe na tabela.";
            return null;
        }
    }
}
