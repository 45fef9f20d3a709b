namespace RENSATO.Entities.Gemed.Faturamento.DTO
{
    /// <summary>
    /// O arquivo eletrônico (XML TISS) de um lote, como o servidor o devolve em ArquivoEletronico/GerarArquivoEletronico:
    /// o nome do arquivo, o seu texto e os erros de validação do lote.
    /// </summary>
    public class ArquivoEletronico
    {
        public string NomeArquivo { get; set; }
        public string XML { get; set; }
        public string Erros { get; set; }

        /// <summary>
        /// Válido quando o servidor não apontou nenhum erro.
        /// </summary>
        public bool IsValid()
        {
            return string.IsNullOrEmpty(Erros);
        }
    }
}
