namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// TISS denial code (table of the insurers' denial reasons).
    /// </summary>
    public class TISSCodGlosa
    {
        public int IdTISSCodGlosa { get; set; }
        public string CodGlosa { get; set; }
        public string Descricao { get; set; }

        /// <summary>Code and text, as the pickers show them.</summary>
        public string DescricaoCompleta => CodGlosa + " - " + Descricao;
    }
}
