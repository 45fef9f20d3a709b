namespace RENSATO.Entities.Gemed.Estoque.Entities.TabelaDaldaren
{
    /// <summary>
    /// Um insumo da tabela de preços do fornecedor, lido de uma linha da planilha Excel.
    /// O XML de mapeamento liga cada coluna da planilha a uma destas propriedades pelo nome.
    /// </summary>
    public class InsumoDaldaren
    {
        /// <summary>
        /// Código do insumo na tabela.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Descrição do insumo.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Unidade de venda.
        /// </summary>
        public string Unidade { get; set; }
        /// <summary>
        /// Preço da unidade.
        /// </summary>
        public decimal Preco { get; set; }
    }
}
