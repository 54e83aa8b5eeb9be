/*
 * Edits the free-text lineage statement of one data-quality element, held at DQ_DataQuality →
 * lineage → LI_Lineage → statement. CriaObjecto fills in any missing part of that chain,
 * ObtemContexto and ObtemPropertyPath point the binding at the statement's CharacterString, and
 * AtribuiValor writes a value there. Valida reports a missing text field when the statement exists
 * but is blank or whitespace.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Historico_Declaracao_Model : IPreenchimentoModel
    {
        private readonly DQ_DataQuality_PropertyType contextoBase;
        private readonly IObjectosXML objectosXML;

        public Historico_Declaracao_Model(IObjectosXML objectosXML, DQ_DataQuality_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        public IObjectosXML ObjectosXML { get { return this.objectosXML; } }

        public void CriaObjecto()
        {
            if (contextoBase.DQ_DataQuality == null)
            {
                contextoBase.DQ_DataQuality = new DQ_DataQuality_Type();
            }

            if (contextoBase.DQ_DataQuality.lineage == null)
            {
                // A new lineage always gets its LI_Lineage, but an existing lineage whose
                // LI_Lineage is null is kept, and the next line then throws.
                contextoBase.DQ_DataQuality.lineage = new LI_Lineage_PropertyType() { LI_Lineage = new LI_Lineage_Type() };
            }

            if (contextoBase.DQ_DataQuality.lineage.LI_Lineage.statement == null)
            {
                contextoBase.DQ_DataQuality.lineage.LI_Lineage.statement = new Title_PropertyType();
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                // LI_Lineage is dereferenced without a check; when it is null the exception is
                // caught and the statement counts as absent.
                return contextoBase.DQ_DataQuality != null &&
                    contextoBase.DQ_DataQuality.lineage != null &&
                    contextoBase.DQ_DataQuality.lineage.LI_Lineage.statement != null;
            }
            catch
            {
                return false;
            }
        }

        public object ObtemContexto()
        {
            return contextoBase.DQ_DataQuality.lineage.LI_Lineage.statement;
        }

        public string ObtemPropertyPath()
        {
            return "CharacterString";
        }

        public string Valida()
        {
            if (ObjectoExistente() && string.IsNullOrWhiteSpace((ObtemContexto() as Title_PropertyType).CharacterString))
            { return ValidationStrings.MissingTextField; }
            return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Only the statement is dropped; lineage and its other contents, such as process
                // steps and sources, stay in place.
                contextoBase.DQ_DataQuality.lineage.LI_Lineage.statement = null;
            }
        }

        public bool AtribuiValor(string valorAtribuir)
        {
            // Any exception, for instance when CriaObjecto has not built the chain yet, is
            // swallowed and reported as false instead of propagating.
            try
            {
                (ObtemContexto() as GCO.CharacterString_PropertyType).CharacterString = valorAtribuir;
                return true;
            }
            catch { return false; }
        }
    }
}
