// Stand-in for the application server's SOAP operation that closes a stock period (067 Estoque.FechamentoEstoque, service Estoque), written
// from its caller: a unit with stock movements, a valid period not overlapping one already closed, kept in FechamentoEstoque with the
// balance per item up to the period's end. Data: dados/MovimentoEstoque.json, FechamentoEstoque.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private void RegistrarEstoque()
        {
            _especiais["Estoque/FechaEstoque"] = FecharEstoque;
        }

        /// <summary>
        /// Estoque.FechaEstoque(sessao, idChClinica, idUEstoque, dataInicio, dataFim): false sem movimentos da clínica e unidade, com o fim antes do início ou com o
        /// período sobre um já fechado; senão guarda o fechamento (com o saldo de cada insumo até o fim: entradas "E" menos saídas "S") e devolve true.
        /// </summary>
        private object FecharEstoque(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lClinica = Argumento(pArgumentos, "idChClinica"), lUnidade = Argumento(pArgumentos, "idUEstoque");
            var lInicio = (DateTime)pArgumentos["dataInicio"];
            var lFim = (DateTime)pArgumentos["dataFim"];
            Func<JObject, bool> lDaUnidade = r => Armazem.Igual(r, "IdChClinica", lClinica) && Armazem.Igual(r, "IdUEstoque", lUnidade);
            var lMovimentos = Registros("MovimentoEstoque").Where(lDaUnidade).ToList();
            if (lMovimentos.Count == 0 || lFim < lInicio
                || Registros("FechamentoEstoque").Where(lDaUnidade).Any(f => Data(f, "DataInicio") <= lFim && lInicio <= Data(f, "DataFim")))
                return false;
            JArray lFechamentos = _armazem.ColecaoOuNova("FechamentoEstoque");
            lFechamentos.Add(new JObject
            {
                ["IdFechamentoEstoque"] = Armazem.ProximoId(lFechamentos, "IdFechamentoEstoque"),
                ["IdChClinica"] = Inteiro(lClinica), ["IdUEstoque"] = Inteiro(lUnidade),
                ["DataInicio"] = lInicio.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), ["DataFim"] = lFim.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                ["Sessao"] = Argumento(pArgumentos, "sessao"),
                ["Saldo"] = new JArray(lMovimentos.Where(m => Data(m, "Data") <= lFim).GroupBy(m => Inteiro(Campo(m, "IdInsumo"))).OrderBy(g => g.Key)
                    .Select(g => new JObject { ["IdInsumo"] = g.Key, ["Saldo"] = g.Sum(m => (Armazem.Igual(m, "Tipo", "S") ? -1 : 1) * Decimal(Campo(m, "Quantidade"))) }))
            });
            return true;
        }
    }
}
