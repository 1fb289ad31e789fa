/*
 * Returns connection strings read from the application configuration on each call.
 */
using System.Data.SqlClient;
using System.Configuration.Provider;

namespace QIS.QISclass
{
    class DBConnection
    {
        public string MyConnectionString()
        {
            // An absent conQIS entry makes the indexer return null, so this throws
            // NullReferenceException.
            return System.Configuration.ConfigurationManager.ConnectionStrings["conQIS"].ConnectionString;
        }

        public string MyConnectionString_Yield()
        {
            return System.Configuration.ConfigurationManager.ConnectionStrings["conYield"].ConnectionString;

        }
    }
}
