using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.GestaoDocumentos.Entities
{
    /// <summary>
    /// Arquivo (imagem) vinculado a um portador, por tipo de uso. O relatório base pede a imagem
    /// do tipo <see cref="TIPO_REPORT"/> da clínica para o logotipo do cabeçalho.
    /// </summary>
    public class PortadorDocumentoArquivo
    {
        /// <summary>
        /// Tipo do arquivo usado como logotipo dos relatórios.
        /// </summary>
        public const string TIPO_REPORT = "REPORT";

        public string Tipo { get; set; }

        public Portador Portador { get; set; }

        public DocumentoArquivo DocumentoArquivo { get; set; }
    }
}
