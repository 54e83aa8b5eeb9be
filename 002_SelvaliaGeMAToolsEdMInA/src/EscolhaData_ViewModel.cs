/*
 * A date-choice view model that forwards every call to the injected date model. AdicionaItem and
 * RemoveItem are mapped onto the model's Adiciona and Remove. The view model adds no state or
 * checks of its own, so validation and create or delete behaviour all come from the model.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class EscolhaData_ViewModel : IEscolhaDataViewModel, IViewModel
    {
        private readonly IEscolhaDataModel _escolhaDataModel;

        public EscolhaData_ViewModel(IEscolhaDataModel escolhaDataModel)
        {
            _escolhaDataModel = escolhaDataModel;
        }

        public IObjectosXML ObjectosXML
        {
            get { return _escolhaDataModel.ObjectosXML; }
        }

        public void CriaObjecto()
        {
            _escolhaDataModel.CriaObjecto();
        }

        public bool ObjectoExistente()
        {
            return _escolhaDataModel.ObjectoExistente();
        }
        
        public object ObtemContexto()
        {
            return _escolhaDataModel.ObtemContexto();
        }

        public string ObtemPropertyPath()
        {
            return _escolhaDataModel.ObtemPropertyPath();
        }

        public string Valida()
        {
            return _escolhaDataModel.Valida();
        }

        public void Delete()
        {
            _escolhaDataModel.Delete();
        }

        public object FiltraBindingSource()
        {
            return _escolhaDataModel.FiltraBindingSource();
        }

        public void AdicionaItem()
        {
            _escolhaDataModel.Adiciona();
        }
        
        /// <summary>
        /// The interface is bypassed through dynamic, so Adiciona(string) is resolved at run time
        /// against the model's actual type. If that type has no matching overload, a
        /// RuntimeBinderException is raised at this call.
        /// </summary>
        public void AdicionaItem(string data)
        {
            ((dynamic)_escolhaDataModel).Adiciona(data);
        }

        public void RemoveItem(object itemRemover)
        {
            _escolhaDataModel.Remove(itemRemover);
        }

        /// <summary>
        /// The bool result from the model is returned unchanged.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            return _escolhaDataModel.AtribuiValor(valorAtribuir);
        }
    }
}
