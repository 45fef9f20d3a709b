/*
 * Lote state: open is 0, closed is 1.
 */
namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum LoteSituacao
    {
        Aberto = 0,
        Fechado = 1
    }
}
