/*
 * Backs an editable grid of linked resources held in the service identification's operatesOn
 * collection, each row carrying an href and a title. The constructor reads the document at each
 * href and copies into the row the text of the first child of that document's first gmd:title
 * element. CriaObjecto, Adiciona, Remove and Delete manage the collection, and SetValue writes a
 * grid cell back by column name. Valida reports each empty or non-absolute href in one multi-line
 * message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RecursoAssociadoModel : IGrelhaModel, IAdditionalContextModel
    {
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public RecursoAssociadoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;

            // Any failure on any link ends the whole loop silently, so links after the failing one
            // get no title. A null service identification or collection is absorbed the same way.
            try
            {
                foreach (MD_DataIdentification_PropertyType operatesOn in _MD_Metadata.Obtem_ServiceIdentification().operatesOn)
                {
                    XDocument xDocument;
                    // DTD content is skipped, so a document with a DOCTYPE loads instead of
                    // throwing, as the default Prohibit setting would.
                    using (XmlReader reader = XmlReader.Create(operatesOn.href, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
                    {
                        xDocument = XDocument.Load(reader);
                    }
                    // The title is looked up anywhere in the document by the ISO 19139 gmd
                    // namespace, and only the first match is used.
                    List<XElement> list = xDocument.Descendants(XName.Get("{http://www.isotc211.org/2005/gmd}title")).ToList();
                    XElement xElement = list.FirstOrDefault();
                    if (xElement != null)
                    {
                        // Takes the value of the title's first child element. A title with no
                        // child element throws here, and the catch below ends the loop.
                        operatesOn.tituloRecursoAssociado = xElement.Elements().FirstOrDefault().Value;
                    }
                }
            }
            catch (Exception)
            { }
        }

        #region IGrelhaModel Members

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_ServiceIdentification();
        }

        public int ObtemNumeroElementos()
        {
            // Expects operatesOn to exist, so CriaObjecto must have run.
            return _MD_Metadata.Obtem_ServiceIdentification().operatesOn.Count;
        }

        public string ObtemPropertyPath()
        {
            return "operatesOn";
        }

        /// <summary>
        /// Maps grid column names to properties on each row; unknown columns bind to nothing.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case ColunaGrelha._Referencia:
                    return "href";
                case ColunaGrelha._TituloRecursoAssociado:
                    return "tituloRecursoAssociado";
            }
            return String.Empty;
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Exceptions while walking the chain become false.
                return _MD_Metadata != null &&
                       _MD_Metadata.Obtem_ServiceIdentification() != null &&
                       _MD_Metadata.Obtem_ServiceIdentification().operatesOn != null &&
                       _MD_Metadata.Obtem_ServiceIdentification().operatesOn.Count != 0;
            }
            catch { return false; }
        }

        public void CriaObjecto()
        {
            _MD_Metadata.Cria_ServiceIdentification();

            if (_MD_Metadata.Obtem_ServiceIdentification().operatesOn == null)
            {
                _MD_Metadata.Obtem_ServiceIdentification().operatesOn = new ObservableCollection<MD_DataIdentification_PropertyType>();
            }
        }

        public object Adiciona()
        {
            if (!PermiteAdicionar())
                return null;

            SRV.SV_ServiceIdentification_Type ID = _MD_Metadata.Obtem_ServiceIdentification();

            if (ID.operatesOn == null)
            {
                ID.operatesOn = new ObservableCollection<MD_DataIdentification_PropertyType>();
            }

            // A new row starts with an empty href, which Valida reports as malformed until it is
            // filled.
            var link = new MD_DataIdentification_PropertyType()
            {
                href = string.Empty,
            };

            ID.operatesOn.Add(link);

            return link;
        }

        public void Remove(object elementoRemover)
        {
            // The cast gives null for any other object type. Removing null leaves the collection
            // unchanged unless it holds a null entry.
            _MD_Metadata.Obtem_ServiceIdentification().operatesOn.Remove(elementoRemover as MD_DataIdentification_PropertyType);
        }

        public string Valida()
        {
            if (ObjectoExistente())
            {
                // One message per bad link, joined with line breaks; the separator is added only
                // before the second and later messages.
                var erros = new StringBuilder();

                var connections = _MD_Metadata.Obtem_ServiceIdentification().operatesOn;

                foreach (var connection in connections)
                {
                    // Null rows and blank hrefs share the message, formatted with an empty string
                    // in place of the address.
                    if (connection == null || string.IsNullOrWhiteSpace(connection.href))
                    {
                        if (erros.Length > 0)
                            erros.AppendLine();
                        erros.AppendFormat(
                            ValidationStrings.MalformedURIFormat,
                            string.Empty);
                    }
                    else if (!Uri.IsWellFormedUriString(connection.href, UriKind.Absolute))
                    {
                        // Example: a relative path such as 'data/file.xml' fails the absolute-URI
                        // test and is reported with its text.
                        if (erros.Length > 0)
                            erros.AppendLine();
                        erros.AppendFormat(
                            ValidationStrings.MalformedURIFormat,
                            connection.href);
                    }
                }

                // An empty builder means every link passed.
                if (erros.Length > 0)
                    return erros.ToString();
            }

            return string.Empty;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler attaches to the current collection object. Because Delete only clears
            // it, the handler keeps receiving changes after a delete.
            _MD_Metadata.Obtem_ServiceIdentification().operatesOn.CollectionChanged += trataCollectionChanged;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                _MD_Metadata.Obtem_ServiceIdentification().operatesOn.Clear();
            }
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Writes a grid edit back by property name; the keys match the paths returned by
        /// ObtemPropertyPath(string). A row of another type or an unknown column name leaves
        /// everything unchanged.
        /// </summary>
        public void SetValue(string columnName, object selectedObject, string value)
        {
            var obj = selectedObject as MD_DataIdentification_PropertyType;
            switch (columnName)
            {
                case "href":
                    if (obj != null) obj.href = value;
                    break;
                case "tituloRecursoAssociado":
                    if (obj != null) obj.tituloRecursoAssociado = value;
                    break;
            }
        }
    }
}
