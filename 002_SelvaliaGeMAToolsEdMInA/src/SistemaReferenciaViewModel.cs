using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class SistemaReferenciaViewModel : Grelha_ViewModel
    {
        #region Constructor
        /// <summary>
        /// The model is kept by the base class as _grelhaModel, so the casts to
        /// ISistemaReferenciaModel below always succeed.
        /// </summary>
        public SistemaReferenciaViewModel(ISistemaReferenciaModel sistemaReferenciaModel, bool apenasLeitura)
            : base(sistemaReferenciaModel)
        {
        }
        public IValueConverter ObtemConversor()
        {
            return (_grelhaModel as ISistemaReferenciaModel).ObtemConversor();
        }
        #endregion

        public List<string> Obtem_ListaDescricaoCompletaSistemasCoordenadas()
        {
            return (_grelhaModel as ISistemaReferenciaModel).Obtem_ListaDescricaoCompletaSistemasCoordenadas();
        }

        #region CodeOrCODESpaceChangedEvent
        public delegate void CodeOrCodeSpaceChangedEventArgs();
        public event CodeOrCodeSpaceChangedEventArgs CodeOrCodeSpaceChangedEvent;
        private void FireCodeOrCodeSpaceChangedEvent()
        {
            if (CodeOrCodeSpaceChangedEvent != null) CodeOrCodeSpaceChangedEvent();
        }
        #endregion

        public void AtribuiValorCodigo(object elementoSeleccionado, string valor)
        {
            //A primeira vez que se tenta colocar o sistema de referencia EPSG que é utilizado por defeito nos cartogramas online da Bing Maps/Google Maps/etc o 
            //utilizador pode não saber qual o valor correcto para colocar para ficar EPSG:3785 pelo que se verificou se está tentando colocar o valor correcto
            SistemaCoordenadas SC = SistemasCoordenadas.ListaSistemasCoordenadas
            .Where(sc => sc.Codigo.Equals(valor)).FirstOrDefault();
            // A value that exactly matches (case-sensitive) the Codigo of a known coordinate
            // system, and whose entry has a URL, is stored as that URL instead. Unknown values
            // pass through unchanged.
            if (SC != null && SC.URL!= string.Empty)
            {
                valor = SC.URL;
            }

            (_grelhaModel as ISistemaReferenciaModel).AtribuiValorCodigo(elementoSeleccionado, valor);
            // Fired after the model is updated, so handlers read the new code.
            FireCodeOrCodeSpaceChangedEvent();
        }

        public void AtribuiValorEspacoNomes(object elementoSeleccionado, string valor)
        {
            (_grelhaModel as ISistemaReferenciaModel).AtribuiValorEspacoNomes(elementoSeleccionado, valor);
            FireCodeOrCodeSpaceChangedEvent();
        }
    }
}
