using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Relatorio.Integracao
{
    /// <summary>
    /// Relatório dinâmico: sua fonte de dados, seus filtros e, depois de gerado, o conteúdo no formato pedido.
    /// </summary>
    public class RelatorioDTO
    {
        public int? Id { get; set; }
        public string Nome { get; set; }
        public int IdDataSource { get; set; }
        public string NomeDataSource { get; set; }
        public string Url { get; set; }
        public string Query { get; set; }
        public string TipoRetorno { get; set; }
        public string FormatoModelo { get; set; }
        public List<FiltroRelatorioDinamico> FiltrosDataSource { get; set; }
        public List<FiltroRelatorioDinamico> Filtros { get; set; }
        public FormatoRelatorio FormatoConteudo { get; set; }
        public byte[] Conteudo { get; set; }
        public bool ContemConteudo => Conteudo != null && Conteudo.Length > 0;
    }

    public enum FormatoRelatorio
    {
        PDF = 0,
        EXCEL = 1
    }

    /// <summary>
    /// O pedido de geração: o relatório e o valor de cada filtro.
    /// </summary>
    public class RelatorioFiltrosDTO
    {
        public int Id { get; set; }
        public List<RelatorioFiltroDTO> Filtros { get; set; }
        public FormatoRelatorio FormatoConteudo { get; set; }
    }

    public class RelatorioFiltroDTO
    {
        public int Id { get; set; }
        public object Valor { get; set; }
    }
}
