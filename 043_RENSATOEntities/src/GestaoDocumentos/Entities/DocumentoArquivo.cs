namespace RENSATO.Entities.Gemed.GestaoDocumentos.Entities
{
    /// <summary>
    /// Arquivo guardado pela gestão de documentos.
    /// </summary>
    public class DocumentoArquivo
    {
        /// <summary>
        /// Conteúdo do arquivo.
        /// </summary>
        public byte[] Conteudo { get; set; }
    }
}
