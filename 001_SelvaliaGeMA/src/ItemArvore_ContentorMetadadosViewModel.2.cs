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
        /// Leaves the container null, so CaminhoContentorMetadados and ContentoresMetadados throw
        /// until one exists.
        /// </summary>
        public ItemArvore_ContentorMetadadosViewModel()
        {}

        public ItemArvore_ContentorMetadadosViewModel(ContentorMetadados contentorMetadados)
        {
            _contentorMetadados = contentorMetadados; 
        }

        public string CaminhoContentorMetadados
        {
            get
            {
                // An empty suggested name falls back to the container's own name; a null one
                // throws here.
                if (this.NomeSugeridoParaMostrarUtilizador.Equals(string.Empty))
                    return _contentorMetadados.NomeContentor;
                else
                    return NomeSugeridoParaMostrarUtilizador;
            }
        }

        public ObservableCollection<ContentorMetadados> ContentoresMetadados
        {
            get { return _contentorMetadados.Obtem_ContentoresMetadados(); }
        }
    }
}
