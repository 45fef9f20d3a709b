namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Atendimento (visita) do paciente; ProntoAtendimento só existe quando houve pronto atendimento.
    /// </summary>
    public class Atendimento
    {
        public int IdAtendimento { get; set; }
        public ProntoAtendimento ProntoAtendimento { get; set; }
    }

    public class ProntoAtendimento
    {
        public string CausaSocorro { get; set; }
        public string Diagnostico { get; set; }
    }
}
