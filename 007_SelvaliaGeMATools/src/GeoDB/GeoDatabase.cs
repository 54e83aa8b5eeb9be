using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.GeoDB
{
    /// <summary>
    /// As bases de dados geográficas (as que têm a tabela GDB_USERMETADATA) de um servidor
    /// SQL Server e as suas feature classes, com segurança integrada do Windows.
    /// </summary>
    public class GeoDatabase
    {
        #region Colunas

        public static string Coluna_NomeFeature
        {
            get { return Constantes.Coluna_NomeFeature; }
        }

        public static string Coluna_TipoFeature
        {
            get { return Constantes.Coluna_TipoFeature; }
        }

        #endregion

        protected string _servidor;

        ///////////////////
        // CONSTRUCTOR
        ///////////////////

        public GeoDatabase(string servidor)
        {
            _servidor = servidor;
        }

        /// <summary>
        /// As bases de dados do servidor a que o utilizador tem acesso e que têm GDB_USERMETADATA.
        /// </summary>
        public List<string> ObterGeoDBs()
        {
            return ObterLista("master", "SELECT name FROM sys.databases WHERE HAS_DBACCESS(name) = 1 AND OBJECT_ID(QUOTENAME(name) + '..GDB_USERMETADATA') IS NOT NULL ORDER BY name");
        }

        /// <summary>
        /// Os elementos (feature classes, feature datasets, tabelas) com metadados na base de dados.
        /// </summary>
        public List<string> ObterFeatureClasses_Lista(string baseDados)
        {
            return ObterLista(baseDados, "SELECT Name FROM GDB_USERMETADATA ORDER BY Name");
        }

        /// <summary>
        /// O código esriDatasetType do elemento (0 se não tiver metadados).
        /// </summary>
        public int ObtemTipoFeature(string baseDados, string featureClass)
        {
            string connectionString = "Server=" + _servidor + ";Integrated Security=True;MultipleActiveResultSets=True;Initial Catalog=" + baseDados;
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT DatasetType FROM GDB_USERMETADATA WHERE Name=@NomeFeatureClass", conn))
            {
                cmd.Parameters.AddWithValue("@NomeFeatureClass", (object)featureClass ?? DBNull.Value);
                conn.Open();
                object tipo = cmd.ExecuteScalar();
                return tipo == null || tipo == DBNull.Value ? 0 : Convert.ToInt32(tipo);
            }
        }

        /// <summary>
        /// Texto do código esriDatasetType.
        /// </summary>
        public static string ObtemTipoFeature(int codigo)
        {
            switch (codigo)
            {
                case 4: return "Feature Dataset";
                case 5: return "Feature Class";
                case 10: return "Tabela";
                case 11: return "Relationship Class";
                case 12: return "Raster Dataset";
                case 16: return "Raster Catalog";
                default: return "Desconhecido";
            }
        }

        private List<string> ObterLista(string baseDados, string consulta)
        {
            List<string> lista = new List<string>();
            string connectionString = "Server=" + _servidor + ";Integrated Security=True;MultipleActiveResultSets=True;Initial Catalog=" + baseDados;
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(consulta, conn))
            {
                conn.Open();
                using (SqlDataReader myDR = cmd.ExecuteReader())
                {
                    while (myDR.Read())
                        lista.Add(myDR.GetString(0));
                }
            }
            return lista;
        }
    }
}
