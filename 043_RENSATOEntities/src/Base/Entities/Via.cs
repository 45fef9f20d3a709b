namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Via de aplicação (endovenosa, oral...).
    /// </summary>
    public class Via
    {
        public int IdVia { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }
    }
}
