using System.Collections.Generic;
using RENSATO.Entities.Gemed.LGPD.Entities;

namespace RENSATO.Entities.Gemed.LGPD.DTO
{
    /// <summary>
    /// Um campo de uma tabela e a sua configuração LGPD (TipoDado e TipoEstrutura pelo texto da
    /// descrição, os módulos que o usam); a lista de tabelas vem na mesma forma (IdTabela, Tabela).
    /// </summary>
    public class LGPDCamposDTO
    {
        public int Id { get; set; }
        public int IdTabela { get; set; }
        public string Tabela { get; set; }
        public string Campo { get; set; }
        public int QuantidadeModulos { get; set; }
        public string TipoDado { get; set; }
        public string TipoEstrutura { get; set; }
        public List<LGPDModulo> Modulos { get; set; }

        public override string ToString()
        {
            return Tabela;
        }
    }
}
