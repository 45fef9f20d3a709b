using System;
using RENSATO.Entities.Gemed.Terceiros.Enums;

namespace RENSATO.Entities.Gemed.Terceiros.KnowHow.Entities
{
    /// <summary>
    /// Lote de uma exportação contábil: período, tipo dos lançamentos e os códigos padrão usados.
    /// </summary>
    public class ExportacaoContabil
    {
        public int IdExportacao { get; set; }
        public string DescExportacao { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public TipoOrigemContabil Tipo { get; set; }
        public string SlipPadrao { get; set; }
        public string CodHistPadrao { get; set; }
    }
}
