/*
 * Forwards every grid operation shown here to the IGrelhaModel given to the constructor, so the
 * resource-locator grid reads and edits its XML objects only through that model. The model holds
 * all the state, and this view model keeps nothing but the reference to it.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class LocalizadorRecursoViewModel : IGrelhaViewModel
    {
        /// <summary>
        /// Set once in the constructor and never replaced. Every member below dereferences it, so
        /// constructing with null makes each call throw.
        /// </summary>
        private readonly IGrelhaModel _localizadorRecursoModel;

        public IObjectosXML ObjectosXML
        {
            get
            {
                return _localizadorRecursoModel.ObjectosXML;
            }
        }

        public LocalizadorRecursoViewModel(IGrelhaModel localizadorRecursoModel)
        {
            this._localizadorRecursoModel = localizadorRecursoModel;
        }

        public object ObtemContexto()
        {
            return _localizadorRecursoModel.ObtemContexto();
        }

        public IList<object> FiltraBindingSource()
        {
            return null;
        }

        public bool ObjectoExistente()
        {
            return _localizadorRecursoModel.ObjectoExistente();
        }

        public void Delete()
        {
            _localizadorRecursoModel.Delete();
        }

        public void CriaObjecto()
        {
            _localizadorRecursoModel.CriaObjecto();
        }

        public void AdicionaItem()
        {
            _localizadorRecursoModel.Adiciona();
        }

        /// <summary>
        /// Only the item name "LocalizadorRecurso" reaches the model. Any other name, including
        /// null, matches no case and removes nothing.
        /// </summary>
        public void RemoveItem(string nomeItem, object itemRemover)
        {
            switch (nomeItem)
            {
                case "LocalizadorRecurso":
                    _localizadorRecursoModel.Remove(itemRemover); 
                    break;
            }
        }

        public int ObtemNumeroElementos()
        {
            return _localizadorRecursoModel.ObtemNumeroElementos();
        }

        public void AtribuiCollectionChanged(DataGrid grelha)
        {
            // The handler registered with the model runs Valida on every collection change and
            // throws away the message it returns.
            _localizadorRecursoModel.ObtemCollectionChanged((s, e) => Valida());
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            return _localizadorRecursoModel.ObtemPropertyPath(nomeColuna);
        }

        public string ObtemPropertyPath()
        {
            return _localizadorRecursoModel.ObtemPropertyPath();
        }

        public string Valida()
        {
            // Returns whatever message the model builds, with no checks added here.
            return _localizadorRecursoModel.Valida();
        }

        public bool PermiteAdicionar()
        {
            return _localizadorRecursoModel.PermiteAdicionar();
        }

        public void AtribuiValor(DataGrid grelha, object itemGrelha, string valor)
        {
            throw new System.NotSupportedException();
        }
    }
}
