namespace RENSATO.Entities.Gemed.ProntoAtendimento.Entidade
{
    /// <summary>
    /// O atendimento pelo nome que a fila do pronto atendimento (RENSATO.Infra.Atendimento) usa.
    /// </summary>
    public class Atendimento : RENSATO.Entities.Gemed.Base.Entities.Atendimento
    {
    }
}
