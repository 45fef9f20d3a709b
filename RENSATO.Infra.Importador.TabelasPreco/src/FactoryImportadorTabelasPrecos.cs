/*
 * Turns a file type and the raw file bytes into a price-table reader. Callers then use the
 * returned gateway for both steps, reading the header columns first and the data rows after.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using RENSATO.Infra.Importador.TabelasPreco.Gateways;
using System;

namespace RENSATO.Infra.Importador.TabelasPreco
{
    public static class FactoryImportadorTabelasPrecos
    {
        public static IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> CriarGateway(TipoTabelaImportacaoPreco tipo, byte[] arquivo)
        {
            // An enum value cast from an unlisted integer reaches default and throws
            // ArgumentOutOfRangeException naming the tipo parameter.
            switch (tipo)
            {
                case TipoTabelaImportacaoPreco.EXCEL:
                    // Each gateway keeps the bytes and parses them only on first use, so one
                    // instance serves ObterColunas and ObterDados with a single read.
                    return new ImportadorTabelaPrecoExcelGateway(arquivo);
                case TipoTabelaImportacaoPreco.CSV:
                    return new ImportadorTabelaPrecoCsvGateway(arquivo);
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipo));
            }
        }
    }
}
