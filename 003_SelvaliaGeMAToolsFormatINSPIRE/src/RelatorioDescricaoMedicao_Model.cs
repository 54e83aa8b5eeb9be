/*
 * Edits the free-text measure description of a data-quality element: builds the text holder on
 * demand, checks it for blank text and removes it on delete.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioDescricaoMedicao_Model : AbstractRelatorio_Model, IPreenchimentoModel
    {
        #region Construtor

        public RelatorioDescricaoMedicao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            if (contextoBase.AbstractDQ_Element.measureDescription == null)
            {
                // An existing description is left untouched, so calling CriaObjecto again keeps
                // its text.
                contextoBase.AbstractDQ_Element.measureDescription = new CharacterString_PropertyType();
            }
        }

        public override bool ObjectoExistente()
        {
            return base.ObjectoExistente() && contextoBase.AbstractDQ_Element.measureDescription != null;
        }

        public override string ObtemPropertyPath()
        {
            // Binding path rooted at AbstractDQ_Element, down to the description text.
            return "AbstractDQ_Element.measureDescription.CharacterString";
        }

        public override void Delete()
        {
            if (ObjectoExistente())
                contextoBase.AbstractDQ_Element.measureDescription = null;
        }

        public override string Valida()
        {
            // A description that exists but holds only whitespace or no text is reported as
            // missing; an absent description is not an error.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contextoBase.AbstractDQ_Element.measureDescription.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }

        #endregion IModel Members

        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // Builds the description when missing, so assigning works on an empty element.
            CriaObjecto();
            contextoBase.AbstractDQ_Element.measureDescription.CharacterString = valorAtribuir;
            // Always succeeds, because CriaObjecto has made sure the holder exists.
            return true;
        }

        #endregion IPreenchimentoModel Members
    }
}
