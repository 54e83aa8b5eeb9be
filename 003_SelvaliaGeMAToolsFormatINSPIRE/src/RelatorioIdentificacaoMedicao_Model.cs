/*
 * Edits the measure identification code of a data-quality element, a text held three levels deep
 * under measureIdentification. CriaObjecto builds each missing level and ObjectoExistente requires
 * all three. Valida rejects a blank code, and AtribuiValor writes the text after building the
 * chain.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioIdentificacaoMedicao_Model : AbstractRelatorio_Model, IPreenchimentoModel
    {
        #region Construtor

        public RelatorioIdentificacaoMedicao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            // Each level is created only when absent, so a code already entered is not replaced.
            if (contextoBase.AbstractDQ_Element.measureIdentification == null)
            {
                contextoBase.AbstractDQ_Element.measureIdentification = new MD_Identifier_PropertyType();
            }
            if (contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier == null)
            {
                contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier = new MD_Identifier_Type();
            }
            if (contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier.code == null)
            {
                contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier.code = new Title_PropertyType();
            }
        }

        public override bool ObjectoExistente()
        {
            // A measureIdentification whose identifier or code is missing counts as absent, so
            // Valida and Delete skip it.
            return
                base.ObjectoExistente()
                && contextoBase.AbstractDQ_Element.measureIdentification != null
                && contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier != null
                && contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier.code != null;
        }

        public override string ObtemPropertyPath()
        {
            return "AbstractDQ_Element.measureIdentification.MD_Identifier.code.CharacterString";
        }

        public override string Valida()
        {
            // Whitespace-only text counts as missing; an absent identifier is not an error.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier.code.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }

        public override void Delete()
        {
            // Removes the whole identification, not only the code, so the identifier level goes
            // too.
            if (ObjectoExistente())
                contextoBase.AbstractDQ_Element.measureIdentification = null;
        }

        #endregion IModel Members

        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // Builds the identifier chain when missing, so assigning works on an empty element.
            CriaObjecto();
            contextoBase.AbstractDQ_Element.measureIdentification.MD_Identifier.code.CharacterString = valorAtribuir;
            // Always true: CriaObjecto has created the code before the write.
            return true;
        }

        #endregion IPreenchimentoModel Members
    }
}
