/*
 * Three environments numbered 1 to 3; PRODUCAO and Teste share the values of Producao and Testes.
 */
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum Ambiente
    {
        Homologacao = 1,
        Producao = 2,
        Testes = 3,
        // Other spellings callers use.
        PRODUCAO = Producao,
        Teste = Testes
    }
}
