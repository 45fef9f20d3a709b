namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases.Requests
{
    public class TabelaImportacaoObterColunasRequest
    {
        /// <summary>A linha do cabeçalho, base 0.</summary>
        public int IndiceCabecalho { get; set; }
    }
}
