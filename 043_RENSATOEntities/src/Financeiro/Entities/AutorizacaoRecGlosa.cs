using System.Collections.Generic;
using System.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// The appeal of one denied guide inside an appeal lot: its type and the items appealed (full: denial codes; partial: procedures),
    /// with the denial's remaining value split into categories.
    /// </summary>
    public class AutorizacaoRecGlosa
    {
        public int IdAutorizacaoRecGlosa { get; set; }

        /// <summary>The appeal lot; not sent back (the lot holds this item).</summary>
        public Lote Lote { get; set; }

        public Autorizacao Autorizacao { get; set; }

        public TipoRecurso TipoRecurso { get; set; }

        /// <summary>
        /// The type as the wizard's radio column edits it: "" none, "I" not appealable, "P" partial, "C" full.
        /// </summary>
        public string TipoRecursoValor
        {
            get { return TipoRecurso == TipoRecurso.NaoCabeRecurso ? "I" : TipoRecurso == TipoRecurso.Parcial ? "P" : TipoRecurso == TipoRecurso.Completo ? "C" : ""; }
            set { TipoRecurso = value == "I" ? TipoRecurso.NaoCabeRecurso : value == "P" ? TipoRecurso.Parcial : value == "C" ? TipoRecurso.Completo : TipoRecurso.Sem; }
        }

        public string NrGuiaGlosa { get; set; }
        public string NrGuiaOperadora { get; set; }

        public List<AutorizacaoRecGlosaCompleta> ListaAutorizacaoRecGlosaCompleta { get; set; } = new List<AutorizacaoRecGlosaCompleta>();
        public List<AutorizacaoRecGlosaParcial> ListaAutorizacaoRecGlosaParcial { get; set; } = new List<AutorizacaoRecGlosaParcial>();
        public List<GlosaRestante> GlosasRestantes { get; set; } = new List<GlosaRestante>();

        /// <summary>What is appealed on the guide: the full items' values plus the partial items' values.</summary>
        public decimal TotalRecorrido => ListaAutorizacaoRecGlosaCompleta.Sum(x => x.Valor) + ListaAutorizacaoRecGlosaParcial.Sum(x => x.Valor);

        public bool ShouldSerializeLote() => false;

        /// <summary>
        /// A full appeal needs a denial code and a partial one an item; once the remaining value is split, the codes and the split
        /// together must make up the guide's denied value.
        /// </summary>
        public bool ValidarGlosa(out string msg)
        {
            msg = null;
            string guia = " para a autorização " + NrGuiaGlosa + " do paciente " + Autorizacao?.Paciente?.Nome;

            if (TipoRecurso == TipoRecurso.Completo && !ListaAutorizacaoRecGlosaCompleta.Any())
                msg = "Por favor informe o código da glosa" + guia;
            else if (TipoRecurso == TipoRecurso.Parcial && !ListaAutorizacaoRecGlosaParcial.Any())
                msg = "Por favor informe os itens da glosa parcial" + guia;
            else if (TipoRecurso == TipoRecurso.Completo && GlosasRestantes.Any()
                     && ListaAutorizacaoRecGlosaCompleta.Sum(x => x.Valor) + GlosasRestantes.Sum(x => x.Valor) != Autorizacao.VlFaturaGlosaAvaliacao)
                msg = "A soma dos códigos e das glosas restantes deve ser igual ao valor da glosa" + guia;

            return msg == null;
        }
    }
}
