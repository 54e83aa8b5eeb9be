/*
 * Describes a grid column for picking topic categories. The cell binds to MD_TopicCategoryCode,
 * the choices are the values of the category converter's shared table, and a new converter
 * instance maps the selected item. No converter is supplied for the item list.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ColunaGrelha_CategoriaTematica_Model : IColunaGrelha_Seleccao_Model
    {
        public string ObtemPropertyPath()
        {
            return "MD_TopicCategoryCode";
        }

        public object ObtemSource()
        {
            return CategoriaTematicaConverter.categoriasTematicas.Values;
        }

        public object ObtemConversor_SelectedItem()
        {
            return new CategoriaTematicaConverter();
        }

        public object ObtemConversor_ItemsSource()
        {
            return null;
        }
    }
}
