// Stand-in for iBATIS.NET (IBatisNet.DataMapper): only the SqlMapper members this project calls.
// Each call opens a connection of the configured ADO.NET provider, runs one mapped statement and
// closes the connection again.
using System;
using System.Collections.Generic;
using System.Data;
using IBatisNet.Common;
using IBatisNet.DataMapper.TypeHandlers;

namespace IBatisNet.DataMapper
{
    /// <summary>Raised for a missing statement, a bad map or a failed statement.</summary>
    public class DataMapperException : Exception
    {
        public DataMapperException(string message) : base(message) { }
        public DataMapperException(string message, Exception inner) : base(message, inner) { }
    }

    public class SqlMapper
    {
        private readonly Dictionary<string, MappedStatement> statements;
        private readonly Type connectionType;
        private readonly string parameterPrefix;

        internal SqlMapper(IDataSource dataSource, Type connectionType, string parameterPrefix, Dictionary<string, MappedStatement> statements)
        {
            DataSource = dataSource;
            this.connectionType = connectionType;
            this.parameterPrefix = parameterPrefix;
            this.statements = statements;
        }

        public IDataSource DataSource { get; private set; }

        /// <summary>Runs an insert; no key is selected, so the result is always null.</summary>
        public object Insert(string statementName, object parameterObject)
        {
            Run(statementName, parameterObject, null);
            return null;
        }

        public int Update(string statementName, object parameterObject)
        {
            return Run(statementName, parameterObject, null);
        }

        public int Delete(string statementName, object parameterObject)
        {
            return Run(statementName, parameterObject, null);
        }

        /// <summary>First row as the statement's resultClass (a scalar for counts and sums), or null.</summary>
        public object QueryForObject(string statementName, object parameterObject)
        {
            MappedStatement statement = Find(statementName);
            Type type = statement.ResolveResultType();
            object result = null;
            Run(statementName, parameterObject, reader =>
            {
                if (reader.Read())
                {
                    result = type == null ? ValueConverter.FromDb(reader.GetValue(0), typeof(object)) : ResultMapper.Map(reader, type);
                }
            });
            return result;
        }

        /// <summary>First row mapped to T, or default(T) when there is none.</summary>
        public T QueryForObject<T>(string statementName, object parameterObject)
        {
            IList<T> list = QueryForList<T>(statementName, parameterObject, 0, 1);
            return list.Count == 0 ? default(T) : list[0];
        }

        public IList<T> QueryForList<T>(string statementName, object parameterObject)
        {
            return QueryForList<T>(statementName, parameterObject, 0, -1);
        }

        /// <summary>Skips skipResults rows and returns at most maxResults (all when negative).</summary>
        public IList<T> QueryForList<T>(string statementName, object parameterObject, int skipResults, int maxResults)
        {
            List<T> list = new List<T>();
            Run(statementName, parameterObject, reader =>
            {
                int index = 0;
                while ((maxResults < 0 || list.Count < maxResults) && reader.Read())
                {
                    if (index++ >= skipResults)
                    {
                        list.Add((T)ResultMapper.Map(reader, typeof(T)));
                    }
                }
            });
            return list;
        }

        private MappedStatement Find(string statementName)
        {
            MappedStatement statement;
            if (statementName == null || !statements.TryGetValue(statementName, out statement))
            {
                throw new DataMapperException("No loaded SqlMap holds a statement named '" + statementName + "'.");
            }
            return statement;
        }

        /// <summary>Runs the statement; with no reader callback it returns the affected row count.</summary>
        private int Run(string statementName, object parameterObject, Action<IDataReader> read)
        {
            MappedStatement statement = Find(statementName);
            try
            {
                using (IDbConnection connection = (IDbConnection)Activator.CreateInstance(connectionType))
                {
                    connection.ConnectionString = DataSource.ConnectionString;
                    connection.Open();
                    using (IDbCommand command = connection.CreateCommand())
                    {
                        statement.Prepare(command, parameterObject, parameterPrefix);
                        if (read == null)
                        {
                            return command.ExecuteNonQuery();
                        }
                        using (IDataReader reader = command.ExecuteReader())
                        {
                            read(reader);
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex) when (!(ex is DataMapperException))
            {
                throw new DataMapperException("Statement '" + statementName + "' failed: " + ex.Message, ex);
            }
        }
    }
}
