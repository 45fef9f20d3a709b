namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// A disease code of the CID table (e.g. "C50.9"): the pathology a record refers to.
    /// </summary>
    public class CID
    {
        public int Id { get; set; }

        public string Codigo { get; set; }

        public string Nome { get; set; }

        public string Doenca { get; set; }

        /// <summary>Código e doença numa linha ("C50.9 - Neoplasia ..."), como as listas de CIDs o mostram.</summary>
        public string Resumo => string.IsNullOrEmpty(Doenca) ? Codigo : Codigo + " - " + Doenca;
    }
}
