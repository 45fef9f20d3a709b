// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data (not served by NuGet): the members the project's files
// call, handing on to ADO.NET through the provider the connection string names (MySqlConnector for the clinic's
// database on MariaDB, banco/). One connection a call, as the library does; a reader closes its connection.
// Command layer: the one SQL Server construct MariaDB does not take in the given statements, a table named
// through another database as `db..tabela`, is bridged to `db.tabela`; nothing else is rewritten.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Enterprise Library's Database is abstract and is used through subclasses such as
    /// GenericDatabase; this stub's Database is concrete and works with whatever DbProviderFactory
    /// it is handed.
    /// </summary>
    public class Database
    {
        private readonly string cConnectionString;
        private readonly DbProviderFactory cFactory;

        public Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            cConnectionString = connectionString;
            cFactory = dbProviderFactory;
        }

        public string ConnectionString { get { return cConnectionString; } }

        public DbCommand GetSqlStringCommand(string query)
        {
            if (string.IsNullOrEmpty(query))
                throw new ArgumentException("O comando SQL não foi informado.", "query");
            DbCommand lCmd = cFactory.CreateCommand();
            lCmd.CommandType = CommandType.Text;
            lCmd.CommandText = Regex.Replace(query, @"(\w)\.\.(\w)", "$1.$2");
            return lCmd;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter lPar = command.CreateParameter();
            lPar.ParameterName = name.StartsWith("@") ? name : "@" + name;
            lPar.DbType = dbType;
            lPar.Direction = ParameterDirection.Input;
            lPar.Value = value ?? DBNull.Value;
            command.Parameters.Add(lPar);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (DbConnection lCon = AbreConexao(command))
            using (DbDataAdapter lAdapter = cFactory.CreateDataAdapter())
            {
                lAdapter.SelectCommand = command;
                var lDs = new DataSet();
                lAdapter.Fill(lDs);
                command.Connection = null;
                return lDs;
            }
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (AbreConexao(command))
            {
                object lValor = command.ExecuteScalar();
                command.Connection = null;
                return lValor;
            }
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            AbreConexao(command);
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        private DbConnection AbreConexao(DbCommand command)
        {
            DbConnection lCon = cFactory.CreateConnection();
            lCon.ConnectionString = cConnectionString;
            lCon.Open();
            command.Connection = lCon;
            return lCon;
        }

        internal static Database Criar(string nome, KeyValuePair<string, string>? conexao)
        {
            if (conexao == null)
                throw new InvalidOperationException(string.Format("A conexão \"{0}\" não está na configuração.", nome));
            string lProvider = conexao.Value.Value;
            // An empty provider name, like "MySqlConnector", gives MySqlConnector's factory here,
            // whereas Enterprise Library takes a connection string with no provider as
            // System.Data.SqlClient.
            DbProviderFactory lFactory = string.IsNullOrEmpty(lProvider) || lProvider == "MySqlConnector"
                ? MySqlConnector.MySqlConnectorFactory.Instance
                : DbProviderFactories.GetFactory(lProvider);
            return new Database(conexao.Value.Key, lFactory);
        }
    }

    public class DatabaseProviderFactory
    {
        private readonly IConfigurationSource cFonte;

        public DatabaseProviderFactory(IConfigurationSource configurationSource)
        {
            cFonte = configurationSource;
        }

        public Database Create(string name)
        {
            return Database.Criar(name, cFonte.ConnectionString(name));
        }
    }

    /// <summary>Databases named in the program's own configuration file.</summary>
    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings lConfig = ConfigurationManager.ConnectionStrings[name];
            return Database.Criar(name, lConfig == null ? (KeyValuePair<string, string>?)null
                : new KeyValuePair<string, string>(lConfig.ConnectionString, lConfig.ProviderName));
        }
    }
}
