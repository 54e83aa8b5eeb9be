/*
 * Wraps one metadata container for display in the tree. The label is
 * NomeSugeridoParaMostrarUtilizador when that is non-empty, and the container's NomeContentor
 * otherwise. The child list is fetched from the container on every read.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA
{
    public class ItemArvore_ContentorMetadadosViewModel
    {
        private ContentorMetadados _contentorMetadados;
        public ContentorMetadados ContentorMetadados
        {
            get { return _contentorMetadados; }
        }

        public string NomeSugeridoParaMostrarUtilizador = string.Empty;

        /// <summary>
        /// Leaves the container null, so CaminhoContentorMetadados, ContentoresMetadados and
        /// ContentorMetadados give no usable value until one is supplied.
        /// </summary>
        public ItemArvore_ContentorMetadadosViewModel() { }

        public ItemArvore_ContentorMetadadosViewModel(ContentorMetadados contentorMetadados)
        {
            _contentorMetadados = contentorMetadados;
        }

        public string CaminhoContentorMetadados
        {
            get
            {
                // Example: with the default empty suggested name, a container whose NomeContentor
                // is "Dados" is shown as "Dados".
                if (NomeSugeridoParaMostrarUtilizador.Equals(string.Empty))
                {
                    return _contentorMetadados.NomeContentor;
                }
                else
                {
                    return NomeSugeridoParaMostrarUtilizador;
                }

            }
        }

        public ObservableCollection<ContentorMetadados> ContentoresMetadados
        {
            get
            {
                // Each read calls the container again rather than keeping a copy here.
                return _contentorMetadados.Obtem_ContentoresMetadados();
            }
        }
    }
}
