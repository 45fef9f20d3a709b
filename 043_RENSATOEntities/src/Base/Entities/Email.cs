/*
 * Pairs a NotaFiscalServicoEletronica with the message text of an email about it.
 */
using RENSATO.Entities.Gemed.Faturamento.Entities;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Email
    {
        public NotaFiscalServicoEletronica NotaFiscalEletronica { get; set; }

        public String MensagemEmail { get; set; }
    }
}
