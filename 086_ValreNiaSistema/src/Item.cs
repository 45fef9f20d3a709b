using System;
using System.Data;

namespace ValreNia.Sistema
{
    /// <summary>
    /// Classe de item de parâmetro para passar para métodos e funções.
    /// </summary>
    public class Item
    {
        private string cNome;
        private object cValor;
        private DbType cTipo;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public Item()
        {
            cNome = "";
            cValor = null;
            // Items default to DbType.String whenever no type is given, including the two-argument
            // constructor.
            cTipo = System.Data.DbType.String;

        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="pNome">Nome do item.</param>
        /// <param name="pValor">Valor do Item.</param>
        public Item(string pNome, Object pValor)
        {
            cNome = pNome;
            cValor = pValor;
            cTipo = System.Data.DbType.String;

        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="pNome">Nome do item.</param>
        /// <param name="pValor">Valor do Item.</param>
        /// <param name="pTipo">Tipo do item.</param>
        public Item(string pNome, Object pValor, System.Data.DbType pTipo)
        {
            cNome = pNome;
            cValor = pValor;
            cTipo = pTipo;
        }

        /// <summary>
        /// Atribui /retorna nome do item
        /// </summary>
        public string Nome
        {
            get
            {
                return cNome;
            }
            set
            {
                // This renames the item only. Any Grupo that holds it still keeps the old name as
                // its key.
                cNome = value;
            }
        }

        /// <summary>
        /// Atribui / retorna valor do item.
        /// </summary>
        public object Valor
        {
            get
            {
                return cValor;
            }
            set
            {
                // Valor may be null. The value is stored as given and not checked against Tipo.
                cValor = value;
            }
        }

        /// <summary>
        /// Atribui / retorna tipo do item.
        /// </summary>
        public DbType Tipo
        {
            get
            {
                return cTipo;
            }
            set
            {
                cTipo = value;
            }
        }
    }

}
