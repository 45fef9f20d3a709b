using System;
using System.Collections.Generic;

namespace ValreNia.Sistema
{
    /// <summary>
    ///  Classe de parâmetros para passar para métodos e funções.
    /// </summary>
    public class Parametros : SortedList<string, Grupo>
    {

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public Parametros()
        {

        }

        /// <summary>
        /// Constante que identifica o grupo campos dentro do parâmetro.
        /// </summary>
        public string pGrupoCampos
        {
            // These group names are compared with the list's default string comparer, which is
            // case-sensitive, so "campos" would be a different group.
            get
            {
                return "CAMPOS";
            }
        }

        /// <summary>
        /// Constante que identifica o grupo chaves dentro do parâmetro.
        /// </summary>
        public string pGrupoChaves
        {
            get
            {
                return "CHAVES";
            }
        }

        /// <summary>
        /// Constante que identifica o grupo dados dentro do parâmetro.
        /// </summary>
        public string pGrupoDados
        {
            get
            {
                return "DADOS";
            }
        }

        /// <summary>
        /// Adiciona um grupo ao parâmetro.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        public Grupo pAdd(string pGrupoNome)
        {
            // The group keeps its own copy of the name in Nome, so the list key and Grupo.Nome
            // start out equal.
            Grupo lGrupo = new Grupo(pGrupoNome);

            try
            {
                // SortedList.Add throws ArgumentException for a group name that already exists and
                // ArgumentNullException for a null name. The catch passes either one on unchanged.
                this.Add(pGrupoNome, lGrupo);
            }
            catch (Exception e)
            {

                throw;
            }

            return lGrupo;
        }

        /// <summary>
        /// Incluir um item ao determinado grupo do parâmetro.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        /// <param name="pItemTipo">Tipo de dados do item</param>
        public Item pAddItem(string pGrupoNome, string pItemNome, object pItemValor, System.Data.DbType pItemTipo)
        {
            try
            {
                // The optional type is passed on to the Item. Without it the item defaults to
                // DbType.String.
                return this.lVerificaGrupo(pGrupoNome).pAdd(pItemNome, pItemValor, pItemTipo);
            }
            catch (Exception e)
            {

                throw;
            }

        }

        /// <summary>
        /// Incluir um item ao determinado grupo do parâmetro.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        public Item pAddItem(string pGrupoNome, string pItemNome, object pItemValor)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoNome).pAdd(pItemNome, pItemValor);
            }
            catch (Exception e)
            {

                throw;
            }

        }


        /// <summary>
        /// Incluir um item ao grupo campos do parâmetro.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        public Item pAddItemCampos(string pItemNome, object pItemValor)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoCampos).pAdd(pItemNome, pItemValor);
            }
            catch (Exception e)
            {

                throw;
            }

        }


        /// <summary>
        /// Incluir um item ao grupo campos do parâmetro.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        ///  <param name="pItemTipo">Tipo de dados do item</param>
        public Item pAddItemCampos(string pItemNome, object pItemValor, System.Data.DbType pItemTipo)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoCampos).pAdd(pItemNome, pItemValor, pItemTipo);
            }
            catch (Exception e)
            {

                throw;
            }

        }


        /// <summary>
        /// Incluir um item ao grupo chaves do parâmetro.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        public Item pAddItemChaves(string pItemNome, object pItemValor)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoChaves).pAdd(pItemNome, pItemValor);
            }
            catch (Exception e)
            {

                throw;
            }

        }

        /// <summary>
        /// Incluir um item ao grupo chaves do parâmetro.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        /// <param name="pItemTipo">Tipo de dados do item</param>
        public Item pAddItemChaves(string pItemNome, object pItemValor, System.Data.DbType pItemTipo)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoChaves).pAdd(pItemNome, pItemValor, pItemTipo);
            }
            catch (Exception e)
            {

                throw;
            }

        }


        /// <summary>
        /// Incluir um item ao grupo dados do parâmetro.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        public Item pAddItemDados(string pItemNome, object pItemValor)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoDados).pAdd(pItemNome, pItemValor);
            }
            catch (Exception e)
            {

                throw;
            }

        }

        /// <summary>
        /// Incluir um item ao grupo dados do parâmetro.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        /// <param name="pItemValor">Valor do item</param>
        /// <param name="pItemTipo">Tipo de dados do item</param>
        public Item pAddItemDados(string pItemNome, object pItemValor, System.Data.DbType pItemTipo)
        {
            try
            {
                return this.lVerificaGrupo(pGrupoDados).pAdd(pItemNome, pItemValor, pItemTipo);
            }
            catch (Exception e)
            {

                throw;
            }

        }


        /// <summary>
        /// Retorna o grupo informado, criando-o caso ainda não exista.
        /// </summary>
        /// <param name="pGrupo">Nome do grupo</param>
        private Grupo lVerificaGrupo(string pGrupo)
        {
            try
            {
                // Groups are created on first use, so the pAddItem methods never fail for a
                // missing group. They fail only when the item name already exists in that group.
                if (ContainsKey(pGrupo))
                {
                    return this[pGrupo];
                }
                else
                {
                    // pAdd puts the new group under the same key, so this returns the instance
                    // that is now stored.
                    return this.pAdd(pGrupo);
                }


            }
            catch (Exception e)
            {

                throw;
            }
        }

        /// <summary>
        /// Verifica se determinado item existe em determinado grupo.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        /// <param name="pItemNome">Nome do item</param>
        public bool pContainsItem(string pGrupoNome, string pItemNome)
        {
            // Lookups never create a group, so checking a missing group returns false and leaves
            // the list unchanged.
            if (ContainsKey(pGrupoNome))
            {
                return this[pGrupoNome].ContainsKey(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verifica se determinado item existe em grupo dados.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public bool pContainsItemDados(string pItemNome)
        {
            if (ContainsKey(pGrupoDados))
            {
                return this[pGrupoDados].ContainsKey(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verifica se determinado item existe em grupo campos.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public bool pContainsItemCampos(string pItemNome)
        {
            if (ContainsKey(pGrupoCampos))
            {
                return this[pGrupoCampos].ContainsKey(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verifica se determinado item existe em grupo chaves.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public bool pContainsItemChaves(string pItemNome)
        {
            if (ContainsKey(pGrupoChaves))
            {
                return this[pGrupoChaves].ContainsKey(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Retorna o index do item procurado em determinado grupo.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        /// <param name="pItemNome">Nome do item</param>
        public int pIndexOfKeyItem(string pGrupoNome, string pItemNome)
        {
            // The index is the item's position in the group's sorted key order. It shifts whenever
            // an item with a lower-sorting name is added or removed, so it is only valid until the
            // group changes.
            if (ContainsKey(pGrupoNome))
            {
                return this[pGrupoNome].IndexOfKey(pItemNome);
            }
            else
            {
                // -1 matches what SortedList.IndexOfKey returns for a missing key, so callers can
                // treat "no group" and "no item" the same way.
                return -1;
            }
        }

        /// <summary>
        /// Retorna o index do item procurado em grupo dados.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public int pIndexOfKeyItemDados(string pItemNome)
        {
            if (ContainsKey(pGrupoDados))
            {
                return this[pGrupoDados].IndexOfKey(pItemNome);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Retorna o index do item procurado em grupo campos.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public int pIndexOfKeyItemCampos(string pItemNome)
        {
            if (ContainsKey(pGrupoCampos))
            {
                return this[pGrupoCampos].IndexOfKey(pItemNome);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Retorna o index do item procurado em grupo chaves.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public int pIndexOfKeyItemChaves(string pItemNome)
        {
            if (ContainsKey(pGrupoChaves))
            {
                return this[pGrupoChaves].IndexOfKey(pItemNome);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Retorna determinado item de determinado grupo.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        /// <param name="pItemNome">Nome do item</param>
        public Item pGetItem(string pGrupoNome, string pItemNome)
        {
            // Raises a descriptive exception when the group or item is missing, before the indexer
            // is used.
            lVerificaExistenciaItemGrupo(pGrupoNome, pItemNome);
            return this[pGrupoNome][pItemNome];
        }

        /// <summary>
        /// Retorna determinado item do grupo dados.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public Item pGetItemDados(string pItemNome)
        {
            lVerificaExistenciaItemGrupo(pGrupoDados, pItemNome);
            return this[pGrupoDados][pItemNome];
        }

        /// <summary>
        /// Retorna determinado item do grupo campos.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public Item pGetItemCampos(string pItemNome)
        {
            lVerificaExistenciaItemGrupo(pGrupoCampos, pItemNome);
            return this[pGrupoCampos][pItemNome];
        }

        /// <summary>
        /// Retorna determinado item do grupo chaves.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public Item pGetItemChaves(string pItemNome)
        {
            lVerificaExistenciaItemGrupo(pGrupoChaves, pItemNome);
            return this[pGrupoChaves][pItemNome];
        }

        /// <summary>
        /// Exclui determinado item de determinado grupo.
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo</param>
        /// <param name="pItemNome">Nome do item</param>
        public bool pRemoveItem(string pGrupoNome, string pItemNome)
        {
            // The existence check stops the indexer from throwing when the group itself is
            // missing. A missing group or item gives false instead.
            if (pContainsItem(pGrupoNome, pItemNome))
            {
                return this[pGrupoNome].Remove(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Exclui determinado item do grupo dados.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public bool pRemoveItemDados(string pItemNome)
        {
            if (pContainsItem(pGrupoDados, pItemNome))
            {
                return this[pGrupoDados].Remove(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Exclui determinado item do grupo campos.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public bool pRemoveItemCampos(string pItemNome)
        {
            if (pContainsItem(pGrupoCampos, pItemNome))
            {
                return this[pGrupoCampos].Remove(pItemNome);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Exclui determinado item do grupo chaves.
        /// </summary>
        /// <param name="pItemNome">Nome do item</param>
        public bool pRemoveItemChaves(string pItemNome)
        {
            if (pContainsItem(pGrupoChaves, pItemNome))
            {
                return this[pGrupoChaves].Remove(pItemNome);
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Exclui determinado grupo.
        /// </summary>
        /// <param name="pNomeGrupo">Nome do grupo</param>
        public bool pRemoveGrupo(string pNomeGrupo)
        {
            // Removing a group drops all of its items. The result is false when no group has that
            // name.
            return this.Remove(pNomeGrupo);
        }

        /// <summary>
        /// Exclui grupo dados.
        /// </summary>
        public bool pRemoveGrupoDados()
        {
            return this.Remove(pGrupoDados);
        }

        /// <summary>
        /// Exclui grupo campos.
        /// </summary>
        public bool pRemoveGrupoCampos()
        {
            return this.Remove(pGrupoCampos);
        }

        /// <summary>
        /// Exclui grupo chaves.
        /// </summary>
        public bool pRemoveGrupoChaves()
        {
            return this.Remove(pGrupoChaves);
        }

        /// <summary>
        /// Verifica existência de determinado item em determinado grupo
        /// </summary>
        /// <param name="pGrupoNome">Nome do grupo.</param>
        /// <param name="pItemNome">Nome do item.</param>
        private void lVerificaExistenciaItemGrupo(string pGrupoNome, string pItemNome)
        {
            // Callers rely on this check to read this[pGrupoNome][pItemNome] right afterwards
            // without a further lookup failing.
            if (!ContainsKey(pGrupoNome))
            {
                // A plain Exception is raised here instead of the KeyNotFoundException the indexer
                // would give, so the message names the missing group.
                throw new Exception("Grupo " + pGrupoNome + " não existe.");
            }

            if (!this[pGrupoNome].ContainsKey(pItemNome))
            {
                // Group and item are checked separately so the message says which one is missing.
                throw new Exception("Item " + pItemNome + " não existe no Grupo " + pGrupoNome + ".");
            }
        }
    }
}
