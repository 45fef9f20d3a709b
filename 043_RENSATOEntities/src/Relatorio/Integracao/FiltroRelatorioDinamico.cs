using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Relatorio.Integracao
{
    /// <summary>
    /// Um filtro do relatório: o campo (Identificador), seu tipo de controle e, para listas, o modelo da lista.
    /// </summary>
    public class FiltroRelatorioDinamico
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string Identificador { get; set; }
        public bool Obrigatorio { get; set; }
        public int Ordem { get; set; }
        public TipoFiltroRelatorioDinamico Tipo { get; set; }
        public TipoFiltroModelo Config { get; set; }
    }

    /// <summary>
    /// Tipo de filtro (PERIODO, TEXTO, NUMERO, BOOLEAN, LISTA); Configs guarda, em JSON, os modelos de lista.
    /// </summary>
    public class TipoFiltroRelatorioDinamico
    {
        public string Identificador { get; set; }
        public string Configs { get; set; }
    }

    /// <summary>
    /// Modelo de um filtro de lista: de onde vêm os itens (Query/Url) ou os itens fixos, e os campos chave e exibido.
    /// </summary>
    public class TipoFiltroModelo
    {
        public string Identificador { get; set; }
        public string Descricao { get; set; }
        public string CampoChave { get; set; }
        public string CampoDisplay { get; set; }
        public string Query { get; set; }
        public string Url { get; set; }
        public bool MultiSelecao { get; set; }
        public List<object> Itens { get; set; }
    }

    /// <summary>
    /// Um usuário que pode ter acesso aos relatórios dinâmicos.
    /// </summary>
    public class RelatorioDinamicoAcesso
    {
    }
}
