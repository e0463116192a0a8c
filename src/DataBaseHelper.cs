/*
 * Runs SQL queries through whichever ADO.NET provider a named connectionStrings entry in the
 * application's configuration names. The constructor copies that entry's connection string and
 * provider name once. ExecuteDataSet then gets the provider's factory, builds a connection,
 * command and adapter from it, and fills a new DataSet. ConnectionString can be reassigned later
 * and the next query uses the new value, while the provider stays the one read at construction.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace SuperMap.RealEstate.Data
{
    /// <summary>
    /// 数据库帮助类：连接字符串与提供程序取自配置文件的 connectionStrings
    /// </summary>
    public class DataBaseHelper
    {
        /// <summary>
        /// 获取与设置_ProviderName
        /// </summary>
        private string _ProviderName = null;

        /// <summary>
        /// 获取与设置连接字符串
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ConnectionName">配置文件中的连接名</param>
        public DataBaseHelper(string ConnectionName)
        {
            // An unknown connection name makes the indexer return null, so the next line throws a
            // NullReferenceException.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionName];
            this.ConnectionString = settings.ConnectionString;
            this._ProviderName = settings.ProviderName;
        }

        /// <summary>
        /// 执行查询，返回数据集
        /// </summary>
        /// <param name="SQL"></param>
        /// <returns></returns>
        public DataSet ExecuteDataSet(string SQL)
        {
            // GetFactory throws if the provider name is not registered with DbProviderFactories.
            DbProviderFactory factory = DbProviderFactories.GetFactory(this._ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = factory.CreateCommand())
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                connection.ConnectionString = this.ConnectionString;
                command.Connection = connection;
                command.CommandText = SQL;
                adapter.SelectCommand = command;

                DataSet dataSet = new DataSet();
                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // is needed. Each result set becomes its own table, named Table, Table1 and so on.
                adapter.Fill(dataSet);
                return dataSet;
            }
        }
    }
}
