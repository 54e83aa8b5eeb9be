using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sql;

namespace Selvalia.GeMA.Tools.GeoDB
{
    /// <summary>
    /// Localiza os servidores SQL Server da rede que o serviço SQL Server Browser anuncia.
    /// </summary>
    public class SqlLocator
    {
        /// <summary>
        /// Cada servidor como &lt;nomeServidor&gt; ou &lt;nomeServidor&gt;\&lt;nomeInstância&gt;.
        /// </summary>
        public static string[] GetServers()
        {
            List<string> servidores = new List<string>();

            foreach (DataRow linha in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                string instancia = linha["InstanceName"] as string;
                servidores.Add(string.IsNullOrEmpty(instancia) ? (string)linha["ServerName"] : linha["ServerName"] + "\\" + instancia);
            }

            return servidores.ToArray();
        }
    }
}
