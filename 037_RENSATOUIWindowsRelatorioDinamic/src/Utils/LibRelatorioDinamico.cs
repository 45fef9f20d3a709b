/*
 * Converts report DTOs into UI types: a data source description, ordered filter metadata for a
 * dynamic screen, and the editor control for each filter's control type.
 */
using DevExpress.XtraEditors;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.UI.Windows.Core.Dinamico.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Utils
{
    public static class LibRelatorioDinamico
    {
        public static UITypes.UIDataSource MapDataSource(RelatorioDTO relatorioDTO)
        {
            // The DTO's filter list is assigned by reference, so changes made through either
            // object show in both.
            return new UITypes.UIDataSource
            {
                Id = relatorioDTO.IdDataSource,
                TipoRetorno = relatorioDTO.TipoRetorno,
                Filtros = relatorioDTO.FiltrosDataSource,
                Nome = relatorioDTO.NomeDataSource,
                Query = relatorioDTO.Query,
                Url = relatorioDTO.Url
            };
        }

        /// <summary>
        /// Filters are sorted ascending by Ordem and always marked visible. The control type is
        /// built from the filter type's identifier. A null Filtros list throws.
        /// </summary>
        public static List<TelaDinamicaMetaDados> ConverterFiltrosParaMetaDados(RelatorioDTO relatorio)
            => relatorio.Filtros
                .OrderBy(x => x.Ordem)
                .Select(filtro => new TelaDinamicaMetaDados
                {
                    Id = filtro.Id,
                    Descricao = filtro.Descricao,
                    Identificador = filtro.Identificador,
                    Obrigatorio = filtro.Obrigatorio,
                    Visivel = true,
                    TipoControle = new TipoControles(filtro.Tipo.Identificador),
                    Config = filtro.Config
                }).ToList();

        /// <summary>
        /// Returns a new control on every call. Texto and Numero both get a plain TextEdit, and any
        /// other type gives null, which callers must handle.
        /// </summary>
        public static Control ObterControle(TipoControles tipo)
        {
            if (tipo == TipoControles.Periodo)
                return new Controls.RelatorioDinamicoDataControl();
            if (tipo == TipoControles.Lista)
                return new Controls.RelatorioDinamicoFiltroListaControl();
            if (tipo == TipoControles.Texto)
                return new TextEdit();
            if (tipo == TipoControles.Numero)
                return new TextEdit();
            if (tipo == TipoControles.Boolean)
                return new CheckEdit();
            return null;
        }

        /// <summary>
        /// Builds a fixed one-item list holding a required, visible period filter named "DataPer".
        /// </summary>
        private class MockTelaDinamicaDados
        {
            public List<TelaDinamicaMetaDados> ObterLista()
            {
                return new List<TelaDinamicaMetaDados> {
                    new TelaDinamicaMetaDados
                    {
                         Identificador = "DataPer",
                         Obrigatorio = true,
                         Visivel = true,
                         TipoControle = TipoControles.Periodo
                    }
                };
            }
        }
    }
}
