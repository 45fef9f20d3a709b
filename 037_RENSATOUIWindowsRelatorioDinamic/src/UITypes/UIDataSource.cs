/*
 * Describes a report data source with its query, URL, return type and filters. It offers a
 * validity check and a stable identity: the server Id when that is positive, otherwise a Guid
 * created once and reused.
 */
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using System;
using System.Collections.Generic;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.UITypes
{
    public class UIDataSource
    {
        private object _UID { get; set; }
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Url { get; set; }
        public string Query { get; set; }
        public string TipoRetorno { get; set; }
        public List<FiltroRelatorioDinamico> Filtros { get; set; }
        public object UID => this.GetUID();

        public UIDataSource()
        {
            this.Filtros = new List<FiltroRelatorioDinamico>();
        }

        /// <summary>
        /// Nome, Url and Query must all be non-empty; Filtros and TipoRetorno are not checked.
        /// </summary>
        public bool Valido()
        {
            if (string.IsNullOrEmpty(this.Nome))
                return false;
            if (string.IsNullOrEmpty(this.Url) || string.IsNullOrEmpty(this.Query))
                return false;
            return true;
        }

        private object GetUID()
        {
            // The identity is cached on first read and never recomputed. If Id is 0 at first read,
            // a Guid is kept even after Id later becomes 7.
            if (_UID == null)
            {
                if (this.Id > 0)
                {
                    this._UID = this.Id;
                }
                else
                {
                    _UID = Guid.NewGuid();
                }
            }
            return this._UID;
        }
    }
}
