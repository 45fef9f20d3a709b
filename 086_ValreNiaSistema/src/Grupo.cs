using System;
using System.Collections.Generic;

namespace ValreNia.Sistema
{
    /// <summary>
    /// Classe de grupos de parâmetros para passar para métodos e funções.
    /// </summary>
    public class Grupo : SortedList<string, Item>
    {
        private string cNome;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public Grupo()
        {
            // A group built this way has an empty Nome. Nome has no setter, so it stays empty even
            // after the group is stored under a key.
            cNome = "";
        }

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="pNome">Nome do grupo.</param>
        public Grupo(string pNome)
        {
            cNome = pNome;
        }

        /// <summary>
        /// Retorna o nome do grupo
        /// </summary>
        public string Nome
        {
            get
            {
                return cNome;
            }
        }

        /// <summary>
        /// Retorna determinado item deste grupo.
        /// </summary>
        /// <param name="pNome">Nome do item.</param>
        [System.Runtime.CompilerServices.IndexerName("pItem")]
        public new Item this[string pNome]
        {
            get
            {
                return base[pNome];
            }
            set
            {
                // Assigning through the indexer adds the item or replaces it, without the
                // duplicate check that pAdd has. The key is not checked against the item's Nome.
                base[pNome] = value;
            }
        }

        /// <summary>
        /// Adicionar um novo item de informação ao grupo do parâmetro.
        /// </summary>
        /// <param name="pNome">Nome do item.</param>
        /// <param name="pValor">Valor do item.</param>
        /// <returns>Retorna um novo item.</returns>
        public Item pAdd(string pNome, object pValor)
        {
            // The list key and Item.Nome are set from the same name here. Changing Item.Nome later
            // does not move the item to a new key.
            Item lItem = new Item(pNome, pValor);

            try
            {
                // A name that already exists in the group throws ArgumentException, and a null
                // name throws ArgumentNullException. Both reach the caller unchanged.
                this.Add(pNome, lItem);
            }
            catch (Exception e)
            {

                throw;
            }

            return lItem;
        }

        /// <summary>
        /// Adicionar um novo item de informação ao grupo do parâmetro.
        /// </summary>
        /// <param name="pNome">Nome do item.</param>
        /// <param name="pValor">Valor do item.</param>
        /// <param name="pTipo">Tipo do item.</param>
        /// <returns>Retorna um novo item.</returns>
        public Item pAdd(string pNome, object pValor, System.Data.DbType pTipo)
        {
            Item lItem = new Item(pNome, pValor, pTipo);

            try
            {
                this.Add(pNome, lItem);
            }
            catch (Exception e)
            {

                throw;
            }

            return lItem;
        }
    }
}
