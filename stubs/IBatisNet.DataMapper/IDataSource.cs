// Stand-in for iBATIS.NET (IBatisNet.Common): the data source whose connection string the
// project reads.
namespace IBatisNet.Common
{
    public interface IDataSource
    {
        string ConnectionString { get; }
    }

    internal class DataSource : IDataSource
    {
        public DataSource(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }
}
