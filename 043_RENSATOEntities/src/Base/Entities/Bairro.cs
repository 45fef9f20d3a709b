namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Bairro escolhido na consulta de bairros, que devolve só o nome (Descricao).
    /// </summary>
    public class Bairro
    {
        public string Descricao { get; set; }
    }
}
