/*
 * A grid view model that forwards create, add, remove, count, property-path and validation calls
 * to the injected grid model. Filtering is optional: it is used only when the model also
 * implements IFiltraBindingSource. AtribuiCollectionChanged links the model's collection changes
 * back to a DataGrid, so that each change refreshes the grid and then revalidates.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class Grelha_ViewModel : IGrelhaViewModel, IViewModel
    {
        /// <summary>
        /// The field is protected so subclasses can cast it to their own model interface.
        /// </summary>
        protected readonly IGrelhaModel _grelhaModel;

        public IObjectosXML ObjectosXML
        {
            get { return _grelhaModel.ObjectosXML; }
        }

        public Grelha_ViewModel(IGrelhaModel grelhaModel)
        {
            _grelhaModel = grelhaModel;
        }
        
        public object ObtemContexto()
        {
            return _grelhaModel.ObtemContexto();
        }

        /// <summary>
        /// This returns null when the model does not implement IFiltraBindingSource, so callers
        /// must treat null as "no filtered source".
        /// </summary>
        public IList<object> FiltraBindingSource()
        {
            if (_grelhaModel is IFiltraBindingSource)
                return ((IFiltraBindingSource)_grelhaModel).FiltraBindingSource();
            else
                return null;
        }
        
        public bool ObjectoExistente()
        {
            return _grelhaModel.ObjectoExistente();
        }

        public void Delete()
        {
            _grelhaModel.Delete();
        }

        public void CriaObjecto()
        {
            _grelhaModel.CriaObjecto();
        }

        public void AdicionaItem()
        {
            _grelhaModel.Adiciona();
        }

        public void RemoveItem(string nomeItem, object itemRemover)
        {
            _grelhaModel.Remove(itemRemover);
        }

        public int ObtemNumeroElementos()
        {
            return _grelhaModel.ObtemNumeroElementos();
        }

        public void AtribuiCollectionChanged(DataGrid grelha)
        {
            if (_grelhaModel is IFiltraBindingSource)
            {
                // On each collection change, the grid's ItemsSource is replaced with a freshly
                // filtered list before validation runs. Validation therefore sees the same state
                // that the grid shows.
                _grelhaModel.ObtemCollectionChanged(delegate(object s, NotifyCollectionChangedEventArgs e)
                {
                    grelha.ItemsSource = ((IFiltraBindingSource)_grelhaModel).FiltraBindingSource();
                    Valida();
                });
            }
            else
            {
                // Models that cannot filter keep their existing ItemsSource and are only
                // revalidated.
                _grelhaModel.ObtemCollectionChanged(delegate(object s, NotifyCollectionChangedEventArgs e) { Valida(); });
            }
        }

        public string ObtemPropertyPath()
        {
            return _grelhaModel.ObtemPropertyPath();
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            return _grelhaModel.ObtemPropertyPath(nomeColuna);
        }

        public string Valida()
        {
            return _grelhaModel.Valida();
        }

        public bool PermiteAdicionar()
        {
            return _grelhaModel.PermiteAdicionar();
        }
    }
}
