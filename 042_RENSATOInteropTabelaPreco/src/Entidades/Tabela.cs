/*
 * Data shapes exchanged with the price and table-version services. Preco is both the request
 * BuscaPreco sends and the reply it reads, and TabelaVersao is the item type of the version list
 * that ConsultaTabelaVersao walks. Regiao, Tabela and TabelaVersao link back to lists of Preco or
 * TabelaVersao, so the object graph can contain cycles.
 */
using RENSATO.Entities.Gemed.Faturamento.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RENSATO.Interop.TabelaPreco.Entidades
{
    public class Preco
    {
        public int Id { get; set; }

        public int IdRegiao { get; set; }

        public int IdInsumo { get; set; }

        public int IdConvenio { get; set; }

        public int IdClinica { get; set; }

        public int IdPrecoInterno { get; set; }

        public int VersaoBrasindice { get; set; }

        public string VersaoSimpro { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property when writing and reading. When the object is filled
        /// through that serializer, the property stays null and BuscaPreco.TipoPreco falls back to
        /// an empty string.
        /// </summary>
        [JsonIgnore]
        public string TipoPreco { get; set; }

        public string TipoPrecoDescricao { get; set; }

        public decimal Valor { get; set; }

        /// <summary>
        /// BuscaPreco exposes Valor directly and exposes this value as VlTotal; both fall back to
        /// zero when no price was loaded.
        /// </summary>
        public decimal ValorVolume { get; set; }


        public string Versao { get; set; }

        public string TipoVersao { get; set; }

        public string Origem { get; set; }

        public int IdTabela { get; set; }

        public string DescricaoTabela { get; set; }

        /// <summary>
        /// BuscaPreco reports a non-empty list as a configuration error and joins the entries with
        /// line breaks; null counts as no error.
        /// </summary>
        public List<string> Mensagens { get; set; }

        public Entidades.Regiao Regiao { get; set; }

        public int IdTabelaVersao { get; set; }

        public Entidades.TabelaVersao TabelaVersao { get; set; }
    }

    public class Regiao
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public decimal Icms { get; set; }
        public List<Entidades.Preco> Precos { get; set; }
    }

    public class Tabela
    {
        public int Id { get; set; }
        public string Descricao { get; set; }

        public List<TabelaVersao> Versoes { get; set; }
    }

    public class TabelaVersao
    {
        public TabelaVersao()
        {

        }
        public int Id { get; set; }

        public int IdTabela { get; set; }

        public string Codigo { get; set; }

        public List<Entidades.Preco> Precos { get; set; }

        public Entidades.Tabela Tabela { get; set; }

        /// <summary>
        /// Sort and filter key for ConsultaTabelaVersao; CarregarVigente compares it inclusively
        /// against the requested date.
        /// </summary>
        public DateTime DataInicioVigencia { get; set; }
    }
}
