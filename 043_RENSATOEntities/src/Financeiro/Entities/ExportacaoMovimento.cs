using System;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Terceiros.Enums;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// Pedido da exportação contábil: filtro da consulta de lançamentos (Exportacao false: os pendentes;
    /// true com IdExportacao: os de um lote) e cada lançamento enviado para exportar.
    /// </summary>
    public class ExportacaoMovimento
    {
        public Clinica Clinica { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int? IdExportacao { get; set; }
        public bool Exportacao { get; set; }
        public TipoOrigemContabil Origem { get; set; }
        public int IdPortador { get; set; }
        public int IdNota { get; set; }
        public int IdUsuario { get; set; }
        public string CodHistPadrao { get; set; }
        public string SlipPadrao { get; set; }
    }
}
