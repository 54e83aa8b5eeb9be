/*
 * Edits the free-text description of one lineage source, held at LI_Source → description →
 * CharacterString. CriaObjecto creates the LI_Source and an empty description when they are
 * missing, AtribuiValor writes the text, and Valida reports a missing text field when the
 * description exists but is blank. Delete removes the description and drops the whole LI_Source
 * once it has no scale denominator and no extent left, mirroring the denominator model that works
 * on the same LI_Source_PropertyType.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Historico_FonteDados_Descricao_Model : IPreenchimentoModel
    {
        private readonly LI_Source_PropertyType contextoBase;
        private readonly IObjectosXML objectosXML;

        public Historico_FonteDados_Descricao_Model(IObjectosXML objectosXML, LI_Source_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        public IObjectosXML ObjectosXML { get { return this.objectosXML; } }

        public void CriaObjecto()
        {
            if (contextoBase.LI_Source == null)
            {
                contextoBase.LI_Source = new LI_Source_Type();
            }

            if (contextoBase.LI_Source.description == null)
            {
                // Starts as an empty string rather than null, so a description created but never
                // filled is flagged by Valida.
                contextoBase.LI_Source.description = new CharacterString_PropertyType()
                {
                    CharacterString = string.Empty
                };
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                return contextoBase.LI_Source != null &&
                    contextoBase.LI_Source.description != null;
            }
            catch
            {
                return false;
            }
        }

        public object ObtemContexto()
        {
            return contextoBase.LI_Source.description;
        }

        public string ObtemPropertyPath()
        {
            return "CharacterString";
        }

        public string Valida()
        {
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contextoBase.LI_Source.description.CharacterString))
            { return ValidationStrings.MissingTextField; }
            else return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                contextoBase.LI_Source.description = null;
                // Same rule as the denominator's Delete: the LI_Source goes only when
                // scaleDenominator is null and sourceExtent is null or empty.
                if(contextoBase.LI_Source.scaleDenominator==null
                    && (contextoBase.LI_Source.sourceExtent == null || contextoBase.LI_Source.sourceExtent.Count==0))
                {
                    contextoBase.LI_Source = null;
                }
            }
        }

        public bool AtribuiValor(string valorAtribuir)
        {
            // Any exception, such as the NullReferenceException raised when the description has
            // not been created, is swallowed and reported as false.
            try
            {
                (ObtemContexto() as CharacterString_PropertyType).CharacterString = valorAtribuir;
                return true;
            }
            catch { return false; }
        }
    }
}
