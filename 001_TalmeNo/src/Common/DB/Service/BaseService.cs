/*
 * Builds one iBATIS.NET SqlMapper over a SQLite database file in the application's startup folder
 * and shares it with every service that derives from this class. Each derived service's
 * constructor runs this constructor first, so SqlMap is set before any of their methods run.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using TalmeNo.Common.Util;
using System.Data.OleDb;

namespace TalmeNo.Common.DB.Service
{
    public class BaseService
    {
        /// <summary>
        /// Static, so the first BaseService constructed builds the mapper and every later instance
        /// reuses it.
        /// </summary>
        static SqlMapper sqlMap;

        public BaseService() 
        {
            if (sqlMap == null)
            {
                DomSqlMapBuilder domBuilder = new DomSqlMapBuilder();

                NameValueCollection props = new NameValueCollection();
                // FailIfMissing makes opening the connection fail when the file is absent rather
                // than create an empty database.
                props.Add("provider", "SQLite");
                props.Add("connectionString", string.Format("Data Source={0}/mslib32.dll;FailIfMissing=True", Application.StartupPath));


                props.Add("root", "TalmeNo.data.SqlXML.");
                props.Add("assembly", OPStaticVar.ExeName);

                domBuilder.Properties = props;
                sqlMap = (SqlMapper)domBuilder.Configure("SqlMap.config");
            }
        }

        public SqlMapper SqlMap
        {
            get
            {
                return sqlMap;
            }
        }
    }
}
