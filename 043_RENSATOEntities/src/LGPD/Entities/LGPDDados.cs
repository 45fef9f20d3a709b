using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.LGPD.Entities
{
    /// <summary>
    /// A configuração LGPD de um campo, como a tela de detalhe a grava (textos das descrições dos tipos).
    /// </summary>
    public class LGPDDados
    {
        public int IdCampo { get; set; }
        public string TipoDado { get; set; }
        public string TipoEstrutura { get; set; }
        public List<LGPDModulo> Modulos { get; set; }
    }
}
