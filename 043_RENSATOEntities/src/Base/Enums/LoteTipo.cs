/*
 * Electronic lote kind: plain is 0, recurso is 1.
 */
namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum LoteTipo
    {
        Eletronico = 0,
        EletronicoRecurso = 1
    }
}
