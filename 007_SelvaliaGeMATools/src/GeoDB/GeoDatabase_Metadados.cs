/*
 * Reads, changes and writes the metadata XML kept for each feature class in the GDB_USERMETADATA
 * table of a SQL Server database on the server given to the constructor. ObtemMetadados fetches
 * one feature class's XML from a binary column and returns only its root element as text.
 * ObtemElementoMetadados, CorrigirElementoXMLMetadados and GravarMetadadosDisco each loop over the
 * database's feature classes, call ObtemMetadados for each one, and skip classes with no metadata.
 * Writes go through ArmazenarMetadados, which adds a UTF-8 declaration back before storing the
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.GeoDB
{
    public class GeoDatabase_Metadados : GeoDatabase
    {               
        ///////////////////
        // CONSTRUCTOR
        ///////////////////

        public GeoDatabase_Metadados(string servidor)
            : base(servidor)
        {            
        }

        /// <summary>
        /// Returns an empty string when no row has this name, and only the first matching row is
        /// read. The text returned has no XML declaration, so callers that store it again rely on
        /// ArmazenarMetadados to add one.
        /// </summary>
        public string ObtemMetadados(string nomeBaseDados, string nomeFeatureClass)
        {
            string connectionString = "Server=" + _servidor + ";Integrated Security=True;MultipleActiveResultSets=True;Initial Catalog=" + nomeBaseDados;            
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand();

            cmd.Connection = conn;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = "SELECT Xml FROM GDB_USERMETADATA WHERE Name=@NomeFeatureClass";
            // A null name is sent as DBNull rather than failing when the parameter is added.
            cmd.Parameters.AddWithValue("@NomeFeatureClass", (object)nomeFeatureClass ?? DBNull.Value);
            SqlDataReader myDR = cmd.ExecuteReader();

            string resultado = string.Empty;

            // No caso de existirem metadados
            if (myDR.HasRows && myDR.Read())
            {
                // With a null buffer, GetBytes returns the field's total length. That length sizes
                // the array, and the second call then copies the whole value from offset 0.
                Int64 length = myDR.GetBytes(0, 0, null, 0, 0);
                byte[] bytes = new byte[length];
                myDR.GetBytes(0, 0, bytes, 0, (int)length);
                string xmlString = Generic.Converter.ByteArray_2_String(bytes);

                // Converter os dados para ISO ou se já vierem assim
                if (xmlString.IndexOf("encoding=\"ISO-8859-1\"", StringComparison.CurrentCultureIgnoreCase) > 0)
                {
                    // The first decode is only used to find the declared encoding. If the document
                    // declares ISO-8859-1, the same bytes are decoded again with that encoding so
                    // accented characters come out right.
                    xmlString = Generic.Converter.ByteArray_2_String(bytes, "ISO-8859-1");
                }

                XDocument xDocument = XDocument.Parse(xmlString);
                // Parsing and then taking Root drops the declaration, so the result is the root
                // element alone.
                resultado = xDocument.Root.ToString();
            }

            myDR.Close();
            cmd.Dispose();
            conn.Close();

            return resultado;
        }

        /// <summary>
        /// Builds a table with one row per occurrence of the named element across all feature
        /// classes that have metadata. Only the value column is left writable; the name, type and
        /// index columns are read-only.
        /// </summary>
        public DataTable ObtemElementoMetadados(string nomeBaseDados, string nomeCompletoElementoMetadados)
        {
            // Preparar DataTable - Tabela a devolver
            DataTable dataTable = new DataTable();
            // Criar as colunas
            DataColumn dataColumn;

            dataColumn = new DataColumn(Coluna_NomeFeature, typeof(string));
            dataColumn.ReadOnly = true;
            dataTable.Columns.Add(dataColumn);

            dataColumn = new DataColumn(Coluna_TipoFeature, typeof(string));
            dataColumn.ReadOnly = true;
            dataTable.Columns.Add(dataColumn);

            dataColumn = new DataColumn(Generic.X.Coluna_ValorElementoXML, typeof(string));
            dataColumn.ReadOnly = false;
            dataTable.Columns.Add(dataColumn);

            dataColumn = new DataColumn(Generic.X.Coluna_IndiceElementoXML, typeof(int));
            dataColumn.ReadOnly = true;
            dataTable.Columns.Add(dataColumn);

            // Obter as Feature Classes
            GeoDatabase gdb = new GeoDatabase(_servidor);
            // A separate GeoDatabase on the same server lists the feature classes to scan.
            List<String> listaFeatureClass = gdb.ObterFeatureClasses_Lista(nomeBaseDados);

            // Ciclo foreach - para cada Feature Class obter os metadados e a respectiva tabela
            foreach (String nomeFeatureClass in listaFeatureClass)
            {
                // Obter os metadados                
                string metadadosStringXML = ObtemMetadados(nomeBaseDados, nomeFeatureClass);
                if (string.IsNullOrEmpty(metadadosStringXML))
                    continue;

                // Converter os metadados para XDocument
                XDocument metadadosXDocument = XDocument.Parse(metadadosStringXML);
                
                // Obter a informação do elemento dos metadados
                IEnumerable<XElement> infoElementoMetadados = Generic.X.ObtemElementoMetadados(metadadosXDocument, nomeCompletoElementoMetadados);

                foreach (XElement infoElemento in infoElementoMetadados)
                {
                    // Obter o elemento contido no XElement
                    string elementoTmp = infoElemento.Value.ToString();


                    DataRow dataRowTmp = dataTable.NewRow();
                    dataRowTmp[Coluna_NomeFeature] = nomeFeatureClass;
                    // The instance overload looks up the type for this feature class, and the
                    // static overload turns that result into what the string column stores. This
                    // runs once for every row added.
                    dataRowTmp[Coluna_TipoFeature] = GeoDatabase.ObtemTipoFeature(base.ObtemTipoFeature(nomeBaseDados, nomeFeatureClass));                    
                    dataRowTmp[Generic.X.Coluna_ValorElementoXML] = elementoTmp;
                    // The index is computed from the rows already in the table for this feature
                    // class, plus one. The row is added only afterwards, so it is not counted for
                    // itself.
                    dataRowTmp[Generic.X.Coluna_IndiceElementoXML] = Generic.Tabelas.ObterNumeroSeleccoesTabela(dataTable.Rows, GeoDatabase.Coluna_NomeFeature, nomeFeatureClass) + 1;

                    dataTable.Rows.Add(dataRowTmp);
                }
                // Fim do ciclo - para cada Feature Class obter os metadados e a respectiva tabela
            }

            return dataTable;
        }


        /// <summary>
        /// Overwrites the Xml of an existing row only; when no row has this name, the UPDATE
        /// changes nothing and no row is inserted.
        /// </summary>
        public void ArmazenarMetadados(string nomeBaseDados, string nomeFeatureClass, string metadadosStringXML)
        {
            string connectionString = "Server=" + _servidor + ";Integrated Security=True;MultipleActiveResultSets=True;Initial Catalog=" + nomeBaseDados;
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand("UPDATE GDB_USERMETADATA SET Xml=@MetadadosXMLBinario WHERE Name=@NomeFeatureClass");
            cmd.Connection = conn;
            cmd.Parameters.AddWithValue("@NomeFeatureClass", (object)nomeFeatureClass ?? DBNull.Value);

            // Acrescenta o cabeçalho UTF-8 no início da String XML dos Metadados
            metadadosStringXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine + metadadosStringXML;

            // Converte para Binário
            System.Text.UTF8Encoding cod = new System.Text.UTF8Encoding();
            // GetBytes writes no byte-order mark, so the stored bytes start with the declaration.
            // Because the declaration says UTF-8, ObtemMetadados will not decode these bytes again
            // as ISO-8859-1.
            byte[] dadosXML = cod.GetBytes(metadadosStringXML);

            // Coloca Binério como parametro da condulta
            SqlParameter parametro = new SqlParameter("@MetadadosXMLBinario", SqlDbType.VarBinary,
                dadosXML.Length, ParameterDirection.Input, false,
                0, 0, null, DataRowVersion.Current, dadosXML);
            // The parameter is typed VarBinary with a size equal to the byte count, so the whole
            // array is sent.
            cmd.Parameters.Add(parametro);

            // Executa a condulta do SQL
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            conn.Close();
        }

        /// <summary>
        /// For each feature class with metadata, reads the XML, changes the element in memory, then
        /// stores it back before moving to the next class. A failure partway leaves the earlier
        /// classes already updated.
        /// </summary>
        public void CorrigirElementoXMLMetadados(string nomeBaseDados, string elementoMetadadosAlterar, string valorElementoMetadadosAlterar)
        {

            List<String> listaFeatureClass = base.ObterFeatureClasses_Lista(nomeBaseDados);

            foreach (String nomeFeatureClass in listaFeatureClass)
            {                
                string metadadosStringXML = ObtemMetadados(nomeBaseDados, nomeFeatureClass);

                if (string.IsNullOrEmpty(metadadosStringXML))
                    continue;

                // Converter os metadados para XDocument
                XDocument metadadosXDocument = XDocument.Parse(metadadosStringXML);
                Generic.X.AlteraValorElementoXMLMetadados(metadadosXDocument, elementoMetadadosAlterar, valorElementoMetadadosAlterar);

                // Root.ToString drops any ISO-8859-1 declaration, and ArmazenarMetadados adds a
                // UTF-8 one, so each document is stored again as UTF-8.
                ArmazenarMetadados(nomeBaseDados, nomeFeatureClass, metadadosXDocument.Root.ToString());
            }
        }

        /// <summary>
        /// Writes one file for each feature class that has metadata. The path is directoria, then
        /// "/", then the class name and ".xml", so "C:\out" and "Rios" give "C:\out/Rios.xml". The
        /// content has no declaration.
        /// </summary>
        public void GravarMetadadosDisco(string nomeBaseDados, string directoria)
        {
            List<String> listaFeatureClass = base.ObterFeatureClasses_Lista(nomeBaseDados);

            foreach (String nomeFeatureClass in listaFeatureClass)
            {
                string metadadosStringXML = ObtemMetadados(nomeBaseDados, nomeFeatureClass);
                if (string.IsNullOrEmpty(metadadosStringXML))
                    continue;

                Generic.X.GravarFicheiroXMLDisco(directoria + "/" + nomeFeatureClass + ".xml", metadadosStringXML);
            }
        }
    }
}
