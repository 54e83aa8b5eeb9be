/*
 * A selection view model that forwards to the injected selection model the item source and its
 * value converter, the path and converter for the selected item, validation, creation and
 * deletion. It keeps no state of its own beyond the model.
 */
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class SeleccaoViewModel : ISeleccaoViewModel, IViewModel
    {
        private readonly ISeleccaoModel _seleccaoModel;

        public IObjectosXML ObjectosXML
        {
            get { return _seleccaoModel.ObjectosXML; }
        }

        public SeleccaoViewModel(ISeleccaoModel seleccaoModel)
        {
            _seleccaoModel = seleccaoModel;
        }
        public object ObtemContexto()
        {
            return _seleccaoModel.ObtemContexto();
        }
        public bool ObjectoExistente()
        {
            return _seleccaoModel.ObjectoExistente();
        }
        public void CriaObjecto()
        {
            _seleccaoModel.CriaObjecto();
        }

        /// <summary>
        /// This overload is resolved at run time through dynamic. A model type without
        /// CriaObjecto(string) raises a RuntimeBinderException here.
        /// </summary>
        public void CriaObjecto(string tipoData)
        {
            ((dynamic)_seleccaoModel).CriaObjecto(tipoData);
        }

        public object ObtemSource_Itens()
        {
            return _seleccaoModel.ObtemSource_Itens();
        }

        public object ObtemSource_ItensValueConverter()
        {
            return _seleccaoModel.ObtemSource_ItensValueConverter();
        }

        /// <summary>
        /// The selected-item path is the same path that ObtemPropertyPath returns.
        /// </summary>
        public string ObtemPropertyPath_ItemSeleccionado()
        {
            return _seleccaoModel.ObtemPropertyPath();
        }

        /// <summary>
        /// The converter for the selected item comes from the model's ObtemConversor.
        /// </summary>
        public object ObtemSource_ItemSeleccionadoValueConverter()
        {
            return _seleccaoModel.ObtemConversor();
        }

        public string Valida()
        {
            return _seleccaoModel.Valida();
        }

        public string ObtemPropertyPath()
        {
            return _seleccaoModel.ObtemPropertyPath();
        }

        public void Delete()
        {
            _seleccaoModel.Delete();
        }
    }
}
