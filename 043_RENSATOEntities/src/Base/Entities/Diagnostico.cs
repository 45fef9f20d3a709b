namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Diagnóstico informado em texto (os CIDs escolhidos).
    /// </summary>
    public class Diagnostico
    {
        public string Descricao { get; set; }
    }
}
