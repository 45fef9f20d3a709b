/*
 * Builds a fresh NFS-e object graph on every call, so a test can change fields without affecting
 * other tests. The same Clinica instance is both Prestador and NotaFiscal.Clinica. The amounts
 * line up: items of 150 and 100 give VlBruto and VlBase 250, and 2% of 250 gives VlISSQN 5. IdNFSe
 * 1, IdNFiscal 101, Numero 93 and RPS 15 are the values other tests expect in ids, file names and
 * request bodies.
 */
using System;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;

namespace RENSATO.UI.WindowsServices.MapXML.Tests
{
    /// <summary>An NFS-e as the server hands it: RPS 15 of a clinic in Porto Alegre to a person.</summary>
    internal static class Notas
    {
        public static NotaFiscalServicoEletronica Nfse()
        {
            // Portador's CNPJ is the provider document in the built XML, and CodigoIBGE "4314902"
            // is the service municipality code.
            var clinica = new Clinica
            {
                IdClinica = 16, InscricaoMunicipal = "1234567", NaturezaOperacao = 1, OptanteSimplesNacional = 2,
                IncentivadorCultural = 2, CodigoCnae = 8630503, CodigoTributacaoMunicipio = "863050301",
                ItemListaServico = "4.03", AliquotaIss = 2m, Ambiente = "H",
                Portador = new Portador { CNPJ_CPF = "11222333000181", Cidade = new Cidade { CodigoIBGE = "4314902" } }
            };
            var nfse = new NotaFiscalServicoEletronica
            {
                IdNFSe = 1,
                IdentificacaoRps = new IdentificacaoNFE { Numero = "15", Serie = "U", Tipo = "1" },
                Prestador = clinica,
            };
            // RetemISSQN "N" is the default, and a test sets it to "S". IM and IE are empty
            // because the taker is a person identified by CPF.
            nfse.NotaFiscal = new NotaFiscal
            {
                IdNFiscal = 101, Numero = 93, DataRegistro = new DateTime(2026, 12, 1, 10, 0, 0),
                DataEmissao = new DateTime(2026, 12, 1, 10, 0, 0), DataCompetencia = new DateTime(2026, 12, 1, 10, 0, 0),
                Nome = "Ana Paula da Silva", CNPJ_CPF = "12345678909", IE = "", IM = "", Cidade = "Porto Alegre", UF = "RS",
                CidadeIBGE = "4314902", UFIBGE = "43", Email = "ana.silva@exemplo.com.br",
                Endereco = new Endereco { Descricao = "Rua dos Andradas", Numero = "1000", Bairro = "Centro", Cep = "90020000" },
                Imposto = new Imposto { VlBruto = 250m, VlBase = 250m, VlISSQN = 5m, PercISSQN = 2m, RetemISSQN = "N" },
                Clinica = clinica,
                NotaFiscalItem = new List<NotaFiscalItem>
                {
                    new NotaFiscalItem { Descricao = "Consulta cardiológica", Valor = 150 },
                    new NotaFiscalItem { Descricao = "Eletrocardiograma", Valor = 100 },
                },
            };
            return nfse;
        }
    }
}
