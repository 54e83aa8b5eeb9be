/*
 * A fill-in field view model that forwards context, existence, creation, property-path,
 * validation, value assignment and deletion to the injected model. It holds no state besides that
 * model, so all rules about accepted values live in the model.
 */
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class Preenchimento_ViewModel : IPreenchimentoViewModel, IViewModel
    {
        private readonly IPreenchimentoModel _preenchimentoModel;

        public IObjectosXML ObjectosXML
        {
            get { return _preenchimentoModel.ObjectosXML; }
        }

        public Preenchimento_ViewModel(IPreenchimentoModel preenchimentoModel)
        {
            _preenchimentoModel = preenchimentoModel;
        }

        public object ObtemContexto()
        {
            return _preenchimentoModel.ObtemContexto();
        }

        public bool ObjectoExistente()
        {
            return _preenchimentoModel.ObjectoExistente();
        }

        public void CriaObjecto()
        {
            _preenchimentoModel.CriaObjecto();
        }

        public string ObtemPropertyPath()
        {
            return _preenchimentoModel.ObtemPropertyPath();
        }

        public string Valida()
        {
            return _preenchimentoModel.Valida();
        }

        /// <summary>
        /// The model decides whether the value is accepted, and its bool result is passed back
        /// unchanged.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            return _preenchimentoModel.AtribuiValor(valorAtribuir);
        }

        public void Delete()
        {
            _preenchimentoModel.Delete();
        }
    }
}
