using System;

namespace RENSATO.Entities.Seguranca.Base
{
    /// <summary>
    /// Um registro do log de segurança: quem alterou qual registro (Tabela + Chave), quando e o quê
    /// (Complemento). Enviado à API de segurança em Log/Inserir.
    /// </summary>
    public class Log
    {
        public Usuario Usuario { get; set; }
        public string Tabela { get; set; }
        public DateTime DataHora { get; set; }
        public Enum.TipoLog TipoLog { get; set; }
        public string Complemento { get; set; }
        public int Chave { get; set; }
    }
}
