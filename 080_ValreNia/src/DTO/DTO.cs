namespace ValreNia.DTO
{
    /// <summary>
    /// Resultado de uma chamada: se deu erro, a mensagem e o valor devolvido (o XML do lote em TISS.GeraLOTE_GUIAS).
    /// </summary>
    public class DTO
    {
        public bool DeuErro { get; set; }
        public string Mensagem { get; set; }
        public object ValorRetorno { get; set; }
    }
}
