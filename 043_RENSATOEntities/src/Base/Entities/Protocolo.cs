namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Protocolo de tratamento.
    /// </summary>
    public class Protocolo
    {
        public string Sigla { get; set; }
        public string Descricao { get; set; }
    }
}
