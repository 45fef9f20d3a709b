// Stand-in for the application server's SOAP operations: what each one does, computed from its arguments and the JSON store.
// By the verb of the operation's name: reads fill the DataSet/DataTable/objects the signature returns from the store, filtered
// by the arguments named like the records' fields; writes change the store from the DataSet/DataTable sent (its RowState) or
// from the arguments. Operations that need more are in OperacoesSoapEspeciais.cs, written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private static readonly string[] ll_Leitura = { "Get", "Consulta", "Pesquisa", "Recupera", "Verifica", "Lista" };
        private static readonly string[] ll_Inclusao = { "Inserir", "Insert", "Incluir" };
        private static readonly string[] ll_Exclusao = { "Exclui", "Delete", "Remove" };
        private static readonly string[] ll_Escrita = { "AlteraStatus", "Update", "Gravar", "Grava", "Salvar", "Salva", "Altera", "Manter" };

        private readonly Armazem _armazem;
        private readonly Dictionary<string, Func<OperacaoSoap, Dictionary<string, object>, object>> _especiais;

        public OperacoesSoap(Armazem pArmazem)
        {
            _armazem = pArmazem;
            _especiais = new Dictionary<string, Func<OperacaoSoap, Dictionary<string, object>, object>>(StringComparer.OrdinalIgnoreCase);
            RegistrarEspeciais();
        }

        /// <summary>O retorno e os parâmetros ref/out da operação, na ordem da resposta.</summary>
        public object[] Executar(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            MethodInfo lMetodo = pOperacao.Metodo;
            string lNome = lMetodo.Name;
            object lRetorno;
            try
            {
                Func<OperacaoSoap, Dictionary<string, object>, object> lEspecial;
                if (_especiais.TryGetValue(pOperacao.Servico + "/" + lNome, out lEspecial))
                    lRetorno = lEspecial(pOperacao, pArgumentos);
                else if (ComecaCom(lNome, ll_Leitura))
                    lRetorno = Ler(pOperacao, pArgumentos);
                else if (ComecaCom(lNome, ll_Inclusao) || ComecaCom(lNome, ll_Exclusao) || ComecaCom(lNome, ll_Escrita))
                    lRetorno = Gravar(pOperacao, pArgumentos);
                else
                    throw new NotSupportedException("O servidor substituto não tem regra para a operação " + pOperacao.Servico + "." + lNome + ".");
            }
            catch (Exception ex) when (EhDto(lMetodo.ReturnType))
            {
                // Quem devolve um DTO avisa o erro nele (DeuErro/Mensagem), como os chamadores leem.
                lRetorno = Dto(lMetodo.ReturnType, null, 0, ex.Message);
            }

            var lSaida = new List<object>();
            if (lMetodo.ReturnType != typeof(void))
                lSaida.Add(lRetorno);
            foreach (ParameterInfo lParametro in pOperacao.Saidas)
            {
                object lValor;
                pArgumentos.TryGetValue(lParametro.Name, out lValor);
                lSaida.Add(lValor);
            }
            return lSaida.ToArray();
        }

        private static bool ComecaCom(string pNome, string[] pPrefixos)
        {
            return pPrefixos.Any(p => pNome.StartsWith(p, StringComparison.OrdinalIgnoreCase));
        }

        // ----- Leitura -----

        private object Ler(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            Type lTipo = pOperacao.Metodo.ReturnType;
            string lEntidade = Entidade(pOperacao);

            if (typeof(DataSet).IsAssignableFrom(lTipo))
            {
                var lDataSet = (DataSet)Activator.CreateInstance(lTipo);
                if (lDataSet.Tables.Count == 0)
                    lDataSet.Tables.Add(TabelaSimples(lEntidade, Filtrar(lEntidade, pArgumentos, pOperacao), Registros(lEntidade)));
                else
                    foreach (DataTable lTabela in lDataSet.Tables)
                        Preencher(lTabela, Filtrar(lTabela.TableName, pArgumentos, pOperacao));
                return lDataSet;
            }
            if (typeof(DataTable).IsAssignableFrom(lTipo))
            {
                if (lTipo == typeof(DataTable))
                    return TabelaSimples(lEntidade, Filtrar(lEntidade, pArgumentos, pOperacao), Registros(lEntidade));
                var lTabela = (DataTable)Activator.CreateInstance(lTipo);
                Preencher(lTabela, Filtrar(lTabela.TableName, pArgumentos, pOperacao));
                return lTabela;
            }

            List<JObject> lRegistros = Filtrar(lEntidade, pArgumentos, pOperacao);
            if (lTipo == typeof(void))
                return null;
            if (lTipo == typeof(bool))
                return lRegistros.Count > 0;
            if (EhNumero(lTipo))
                return Convert.ChangeType(lRegistros.Count, Nullable.GetUnderlyingType(lTipo) ?? lTipo);
            if (EhDto(lTipo))
            {
                var lDataSet = new DataSet();
                lDataSet.Tables.Add(TabelaSimples(lEntidade, lRegistros, Registros(lEntidade)));
                return Dto(lTipo, lDataSet, lRegistros.Count, null);
            }
            if (lTipo.IsArray)
            {
                Type lElemento = lTipo.GetElementType();
                Array lLista = Array.CreateInstance(lElemento, lRegistros.Count);
                for (int i = 0; i < lRegistros.Count; i++)
                    lLista.SetValue(ParaObjeto(lRegistros[i], lElemento), i);
                return lLista;
            }
            if (lTipo == typeof(string))
                throw new NotSupportedException("O servidor substituto não tem regra para a leitura " + pOperacao.Servico + "." + pOperacao.Metodo.Name + " (texto).");
            return lRegistros.Count > 0 ? ParaObjeto(lRegistros[0], lTipo) : null;
        }

        /// <summary>
        /// A coleção que a operação lê ou grava: a mais longa do armazém que começa o nome depois do verbo
        /// (GetPermissaoObjetosProcesso -> PermissaoObjetos), senão o nome do serviço (AlteraStatus de Banco.asmx -> Banco).
        /// </summary>
        private string Entidade(OperacaoSoap pOperacao)
        {
            string lNome = pOperacao.Metodo.Name;
            string lVerbo = ll_Leitura.Concat(ll_Inclusao).Concat(ll_Exclusao).Concat(ll_Escrita)
                .Where(v => lNome.StartsWith(v, StringComparison.OrdinalIgnoreCase)).OrderByDescending(v => v.Length).FirstOrDefault();
            string lResto = lVerbo == null ? lNome : lNome.Substring(lVerbo.Length);
            string lColecao = _armazem.Colecoes.Keys
                .Where(c => lResto.StartsWith(c, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(c => c.Length).FirstOrDefault();
            return lColecao ?? pOperacao.Servico;
        }

        /// <summary>O nome do campo que um argumento nomeia: o próprio, ou sem o prefixo p/l (pIdPortador -> IdPortador).</summary>
        private static IEnumerable<string> NomesDoArgumento(string pArgumento)
        {
            yield return pArgumento;
            if (pArgumento.Length > 1 && (pArgumento[0] == 'p' || pArgumento[0] == 'l') && char.IsUpper(pArgumento[1]))
                yield return pArgumento.Substring(1);
        }

        private static bool EhSessao(string pArgumento)
        {
            return Regex.IsMatch(pArgumento, "^p?(sessao|session)$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Os registros da coleção que atendem aos argumentos nomeados como seus campos (sem distinção de maiúsculas);
        /// argumentos nulos, textos vazios, listas vazias e os de sessão não filtram.
        /// </summary>
        private List<JObject> Filtrar(string pColecao, Dictionary<string, object> pArgumentos, OperacaoSoap pOperacao = null)
        {
            var lRegistros = (_armazem.Colecao(pColecao) ?? new JArray()).OfType<JObject>().ToList();
            foreach (var lArgumento in pArgumentos)
            {
                if (EhSessao(lArgumento.Key) || lArgumento.Value == null || lArgumento.Value is DataSet || lArgumento.Value is DataTable)
                    continue;
                if (lArgumento.Value is string lTexto && lTexto.Trim() == "")
                    continue;
                string lCampo = NomesDoArgumento(lArgumento.Key)
                    .FirstOrDefault(n => lRegistros.Any(r => Armazem.NomeCampo(r, n) != null));
                if (lCampo == null)
                    continue;
                if (lArgumento.Value is IEnumerable lLista && !(lArgumento.Value is string))
                {
                    var lValores = lLista.Cast<object>().Select(TextoDe).ToList();
                    if (lValores.Count > 0)
                        lRegistros = lRegistros.Where(r => lValores.Any(v => Armazem.Igual(r, lCampo, v))).ToList();
                    continue;
                }
                string lValor = TextoDe(lArgumento.Value);
                lRegistros = lRegistros.Where(r => Armazem.Igual(r, lCampo, lValor)).ToList();
            }
            string lOrdem;
            if (pOperacao != null && _ordens.TryGetValue(pOperacao.Servico + "/" + pOperacao.Metodo.Name, out lOrdem))
                lRegistros = Ordenar(lRegistros, lOrdem.Split(','));
            return lRegistros;
        }

        /// <summary>Os registros em ordem dos campos (números como números, textos sem distinção de maiúsculas).</summary>
        private static List<JObject> Ordenar(IEnumerable<JObject> pRegistros, params string[] pCampos)
        {
            IOrderedEnumerable<JObject> lOrdenados = null;
            foreach (string lCampo in pCampos)
            {
                Func<JObject, string> lChave = r =>
                {
                    string lTexto = Campo(r, lCampo);
                    decimal lNumero;
                    return decimal.TryParse(lTexto, NumberStyles.Number, CultureInfo.InvariantCulture, out lNumero)
                        ? lNumero.ToString("0000000000000.0000", CultureInfo.InvariantCulture) : lTexto;
                };
                lOrdenados = lOrdenados == null ? pRegistros.OrderBy(lChave, StringComparer.OrdinalIgnoreCase) : lOrdenados.ThenBy(lChave, StringComparer.OrdinalIgnoreCase);
            }
            return (lOrdenados ?? pRegistros).ToList();
        }

        private static string TextoDe(object pValor)
        {
            if (pValor is DateTime lData)
                return lData.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (pValor is bool lBool)
                return lBool ? "True" : "False";
            return Convert.ToString(pValor, CultureInfo.InvariantCulture);
        }

        /// <summary>Preenche uma tabela (tipada) com os registros: cada coluna do campo de mesmo nome.</summary>
        private static void Preencher(DataTable pTabela, IEnumerable<JObject> pRegistros)
        {
            foreach (JObject lRegistro in pRegistros)
            {
                DataRow lLinha = pTabela.NewRow();
                foreach (DataColumn lColuna in pTabela.Columns)
                {
                    string lCampo = Armazem.NomeCampo(lRegistro, lColuna.ColumnName);
                    if (lCampo != null && !lColuna.ReadOnly)
                        lLinha[lColuna] = ValorDaColuna(lRegistro[lCampo], lColuna.DataType);
                    else if (lCampo != null)
                    {
                        lColuna.ReadOnly = false;
                        lLinha[lColuna] = ValorDaColuna(lRegistro[lCampo], lColuna.DataType);
                        lColuna.ReadOnly = true;
                    }
                }
                pTabela.Rows.Add(lLinha);
            }
            pTabela.AcceptChanges();
        }

        /// <summary>
        /// Uma tabela sem tipo: as colunas são os campos dos registros, com o tipo do primeiro valor; sem registros, as colunas são as dos
        /// registros do esquema (a coleção inteira), como o servidor devolve uma consulta vazia.
        /// </summary>
        private static DataTable TabelaSimples(string pNome, List<JObject> pRegistros, List<JObject> pEsquema = null)
        {
            var lTabela = new DataTable(pNome);
            List<JObject> lFonte = pRegistros.Count > 0 || pEsquema == null ? pRegistros : pEsquema;
            var lNomes = lFonte.SelectMany(r => r.Properties().Select(p => p.Name)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            foreach (string lNome in lNomes)
            {
                var lValores = lFonte.Select(r => r[Armazem.NomeCampo(r, lNome) ?? lNome]).Where(v => v != null && v.Type != JTokenType.Null).ToList();
                lTabela.Columns.Add(lNome, TipoDaColuna(lValores));
            }
            Preencher(lTabela, pRegistros);
            return lTabela;
        }

        private static Type TipoDaColuna(List<JToken> pValores)
        {
            if (pValores.Count == 0)
                return typeof(string);
            if (pValores.All(v => v.Type == JTokenType.Integer))
                return pValores.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? typeof(int) : typeof(long);
            if (pValores.All(v => v.Type == JTokenType.Integer || v.Type == JTokenType.Float))
                return typeof(decimal);
            if (pValores.All(v => v.Type == JTokenType.Boolean))
                return typeof(bool);
            if (pValores.All(v => v.Type == JTokenType.Date || v.Type == JTokenType.String && Regex.IsMatch((string)v, @"^\d{4}-\d{2}-\d{2}(T\d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$")))
                return typeof(DateTime);
            return typeof(string);
        }

        private static object ValorDaColuna(JToken pValor, Type pTipo)
        {
            if (pValor == null || pValor.Type == JTokenType.Null)
                return DBNull.Value;
            string lTexto = Armazem.Texto(pValor);
            if (pTipo == typeof(string))
                return lTexto;
            if (lTexto == "")
                return DBNull.Value;
            if (pTipo == typeof(byte[]))
                return Convert.FromBase64String(lTexto);
            if (pTipo == typeof(DateTime))
                return DateTime.Parse(lTexto, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (pTipo == typeof(Guid))
                return Guid.Parse(lTexto);
            if (pTipo == typeof(bool) && (lTexto == "S" || lTexto == "N"))
                return lTexto == "S";
            return Convert.ChangeType(lTexto, pTipo, CultureInfo.InvariantCulture);
        }

        private static object ParaObjeto(JObject pRegistro, Type pTipo)
        {
            return pRegistro.ToObject(pTipo, JsonSerializer.Create(new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Ignore }));
        }

        private static bool EhNumero(Type pTipo)
        {
            Type lTipo = Nullable.GetUnderlyingType(pTipo) ?? pTipo;
            return lTipo == typeof(int) || lTipo == typeof(long) || lTipo == typeof(short) || lTipo == typeof(decimal);
        }

        /// <summary>Um DTO dos proxies: uma classe com uma propriedade DataSet (e DeuErro, Mensagem, RowsAfected...).</summary>
        private static bool EhDto(Type pTipo)
        {
            return pTipo.IsClass && pTipo.GetProperty("DataSet") != null && typeof(DataSet).IsAssignableFrom(pTipo.GetProperty("DataSet").PropertyType);
        }

        private static object Dto(Type pTipo, DataSet pDataSet, long pLinhas, string pErro, object pValorRetorno = null)
        {
            object lDto = Activator.CreateInstance(pTipo);
            Atribuir(lDto, "DataSet", pDataSet);
            Atribuir(lDto, "RowsAfected", pLinhas);
            Atribuir(lDto, "DeuErro", pErro != null);
            Atribuir(lDto, "Mensagem", pErro ?? "");
            Atribuir(lDto, "ValorRetorno", pValorRetorno);
            return lDto;
        }

        private static void Atribuir(object pObjeto, string pPropriedade, object pValor)
        {
            PropertyInfo lPropriedade = pObjeto.GetType().GetProperty(pPropriedade);
            if (lPropriedade == null || !lPropriedade.CanWrite || pValor == null)
                return;
            Type lTipo = Nullable.GetUnderlyingType(lPropriedade.PropertyType) ?? lPropriedade.PropertyType;
            lPropriedade.SetValue(pObjeto, lTipo.IsInstanceOfType(pValor) ? pValor : Convert.ChangeType(pValor, lTipo, CultureInfo.InvariantCulture));
        }

        // ----- Escrita -----

        private object Gravar(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            int lAlterados = 0;
            long? lNovoId = null;
            DataSet lDataSet = pArgumentos.Values.OfType<DataSet>().FirstOrDefault();
            DataTable lTabelaEnviada = pArgumentos.Values.OfType<DataTable>().FirstOrDefault();

            bool lPorTabela = lDataSet != null || lTabelaEnviada != null;
            if (lPorTabela)
            {
                foreach (DataSet lConjunto in pArgumentos.Values.OfType<DataSet>())
                    foreach (DataTable lTabela in lConjunto.Tables)
                        lAlterados += AplicarTabela(lTabela, ref lNovoId);
                foreach (DataTable lTabela in pArgumentos.Values.OfType<DataTable>())
                    lAlterados += AplicarTabela(lTabela, ref lNovoId);
            }
            else
                lAlterados = GravarArgumentos(pOperacao, pArgumentos, ref lNovoId);

            Type lTipo = pOperacao.Metodo.ReturnType;
            if (lTipo == typeof(void))
                return null;
            if (lTipo == typeof(bool))
                return true;
            if (EhNumero(lTipo))
                return Convert.ChangeType(lPorTabela ? lAlterados : lNovoId ?? lAlterados, Nullable.GetUnderlyingType(lTipo) ?? lTipo);
            if (EhDto(lTipo))
                return Dto(lTipo, lDataSet ?? lTabelaEnviada?.DataSet, lAlterados, null, lNovoId);
            if (typeof(DataSet).IsAssignableFrom(lTipo) && lTipo.IsInstanceOfType(lDataSet))
                return lDataSet;
            if (typeof(DataTable).IsAssignableFrom(lTipo) && lTipo.IsInstanceOfType(lTabelaEnviada))
                return lTabelaEnviada;
            throw new NotSupportedException("O servidor substituto não sabe o que devolver em " + pOperacao.Servico + "." + pOperacao.Metodo.Name + ".");
        }

        /// <summary>O campo de id de uma tabela: a chave primária, senão Id&lt;Tabela&gt;/Id, senão a primeira coluna Id*.</summary>
        private static string CampoIdDaTabela(DataTable pTabela, JArray pColecao)
        {
            if (pTabela.PrimaryKey.Length == 1)
                return pTabela.PrimaryKey[0].ColumnName;
            string lCampo = Armazem.CampoId(pTabela.TableName, pColecao, null);
            if (pTabela.Columns.Contains(lCampo))
                return pTabela.Columns[lCampo].ColumnName;
            return pTabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .FirstOrDefault(c => c.StartsWith("Id", StringComparison.OrdinalIgnoreCase)) ?? lCampo;
        }

        /// <summary>
        /// Aplica ao armazém as linhas alteradas da tabela, pelo RowState que veio no diffgram: Added ganha um id novo,
        /// Modified substitui os campos do registro de mesmo id, Deleted o remove. Devolve quantas linhas mudaram.
        /// </summary>
        private int AplicarTabela(DataTable pTabela, ref long? pNovoId)
        {
            if (pTabela.GetChanges() == null)
                return 0;
            JArray lColecao = _armazem.ColecaoOuNova(pTabela.TableName);
            JObject lExemplo = lColecao.OfType<JObject>().FirstOrDefault();
            string lCampoId = CampoIdDaTabela(pTabela, lColecao);
            DataColumn lColunaId = pTabela.Columns.Contains(lCampoId) ? pTabela.Columns[lCampoId] : null;
            int lAlterados = 0;

            foreach (DataRow lLinha in pTabela.Rows.Cast<DataRow>().ToList())
            {
                switch (lLinha.RowState)
                {
                    case DataRowState.Added:
                    {
                        // O id que a linha traz vale (o código do usuário: IdBanco "001"); vazio, negativo ou já usado, um novo.
                        JObject lRegistro = Registro(lLinha, DataRowVersion.Current, lExemplo);
                        string lCampoNoRegistro = Armazem.NomeCampo(lRegistro, lCampoId) ?? Armazem.NomeCampo(lExemplo, lCampoId) ?? lCampoId;
                        string lIdDaLinha = lColunaId == null ? "" : TextoDe(lLinha[lColunaId]);
                        decimal lNumero;
                        bool lIdNovo = lIdDaLinha.Trim() == ""
                            || (decimal.TryParse(lIdDaLinha, NumberStyles.Number, CultureInfo.InvariantCulture, out lNumero) && lNumero <= 0)
                            || lColecao.OfType<JObject>().Any(r => Armazem.Igual(r, lCampoId, lIdDaLinha));
                        if (!lIdNovo)
                        {
                            lColecao.Add(lRegistro);
                            lAlterados++;
                            break;
                        }
                        long lId = pTabela.TableName == "NotaFiscal" && lCampoId == "IdNFiscal" ? _armazem.ProximoIdNFiscal() : Armazem.ProximoId(lColecao, lCampoId);
                        lRegistro[lCampoNoRegistro] = lId;
                        if (lColunaId != null)
                        {
                            bool lSomenteLeitura = lColunaId.ReadOnly;
                            lColunaId.ReadOnly = false;
                            lLinha[lColunaId] = Convert.ChangeType(lId, lColunaId.DataType, CultureInfo.InvariantCulture);
                            lColunaId.ReadOnly = lSomenteLeitura;
                        }
                        lColecao.Add(lRegistro);
                        pNovoId = lId;
                        lAlterados++;
                        break;
                    }
                    case DataRowState.Modified:
                    {
                        JObject lExistente = PorId(lColecao, lCampoId, TextoDe(lLinha[lCampoId, DataRowVersion.Original]), pTabela.TableName);
                        foreach (JProperty lCampo in Registro(lLinha, DataRowVersion.Current, lExemplo).Properties())
                        {
                            // Um nulo num campo que o registro não tem o deixa ausente, como estava.
                            string lNome = Armazem.NomeCampo(lExistente, lCampo.Name);
                            if (lNome == null && lCampo.Value.Type == JTokenType.Null)
                                continue;
                            lExistente[lNome ?? lCampo.Name] = lCampo.Value;
                        }
                        lAlterados++;
                        break;
                    }
                    case DataRowState.Deleted:
                        PorId(lColecao, lCampoId, TextoDe(lLinha[lCampoId, DataRowVersion.Original]), pTabela.TableName).Remove();
                        lAlterados++;
                        break;
                }
            }
            pTabela.AcceptChanges();
            return lAlterados;
        }

        private static JObject PorId(JArray pColecao, string pCampoId, string pId, string pNome)
        {
            return pColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, pCampoId, pId))
                ?? throw new InvalidOperationException(pNome + ": nenhum registro com " + pCampoId + " = " + pId + ".");
        }

        /// <summary>A linha como registro; os campos com o nome que têm nos registros da coleção (idbanco -> IdBanco).</summary>
        private static JObject Registro(DataRow pLinha, DataRowVersion pVersao, JObject pExemplo)
        {
            var lRegistro = new JObject();
            foreach (DataColumn lColuna in pLinha.Table.Columns)
            {
                string lNome = Armazem.NomeCampo(pExemplo, lColuna.ColumnName) ?? lColuna.ColumnName;
                object lValor = pLinha[lColuna, pVersao];
                if (lValor == DBNull.Value)
                    lRegistro[lNome] = JValue.CreateNull();
                else if (lValor is DateTime lData)
                    lRegistro[lNome] = lData.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                else if (lValor is byte[] lBytes)
                    lRegistro[lNome] = Convert.ToBase64String(lBytes);
                else
                    lRegistro[lNome] = JToken.FromObject(lValor);
            }
            return lRegistro;
        }

        /// <summary>
        /// Escrita pelos argumentos (AlteraStatus(sessao, id, status), Inserir...(campos), Exclui...(id)): o argumento de id
        /// (Id&lt;Entidade&gt;, Id ou id) escolhe o registro; os demais nomeados como campos são gravados nele.
        /// </summary>
        private int GravarArgumentos(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos, ref long? pNovoId)
        {
            string lEntidade = Entidade(pOperacao);
            JArray lColecao = _armazem.ColecaoOuNova(lEntidade);
            string lCampoId = Armazem.CampoId(lEntidade, lColecao, null);
            string lNome = pOperacao.Metodo.Name;

            var lCampos = new JObject();
            string lId = null;
            foreach (var lArgumento in pArgumentos.Where(a => !EhSessao(a.Key) && a.Value != null))
            {
                string lCampo = NomesDoArgumento(lArgumento.Key).Last();
                if (string.Equals(lCampo, lCampoId, StringComparison.OrdinalIgnoreCase) || string.Equals(lCampo, "Id", StringComparison.OrdinalIgnoreCase))
                    lId = TextoDe(lArgumento.Value);
                else
                    lCampos[Armazem.NomeCampo(lColecao.OfType<JObject>().FirstOrDefault(), lCampo) ?? lCampo] =
                        lArgumento.Value is DateTime lData ? (JToken)lData.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : JToken.FromObject(lArgumento.Value);
            }

            if (ComecaCom(lNome, ll_Exclusao))
            {
                var lRemovidos = Filtrar(lEntidade, pArgumentos, pOperacao);
                if (lId != null)
                    lRemovidos = lRemovidos.Where(r => Armazem.Igual(r, lCampoId, lId)).ToList();
                lRemovidos.ForEach(r => r.Remove());
                return lRemovidos.Count;
            }

            JObject lExistente = lId == null ? null : lColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, lCampoId, lId));
            if (lExistente == null && ComecaCom(lNome, ll_Inclusao.Concat(new[] { "Gravar", "Grava", "Salvar", "Salva" }).ToArray()))
            {
                long lNovo = Armazem.ProximoId(lColecao, lCampoId);
                lCampos.AddFirst(new JProperty(lCampoId, lNovo));
                lColecao.Add(lCampos);
                pNovoId = lNovo;
                return 1;
            }
            if (lExistente == null)
                throw new InvalidOperationException(lEntidade + ": nenhum registro com " + lCampoId + " = " + (lId ?? "(sem id)") + ".");
            foreach (JProperty lCampo in lCampos.Properties())
                lExistente[Armazem.NomeCampo(lExistente, lCampo.Name) ?? lCampo.Name] = lCampo.Value;
            return 1;
        }

        private static string Campo(JObject pRegistro, string pCampo)
        {
            string lNome = Armazem.NomeCampo(pRegistro, pCampo);
            return lNome == null ? "" : Armazem.Texto(pRegistro[lNome]);
        }
    }
}
