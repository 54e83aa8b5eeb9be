/*
 * Edits the scale denominator of one lineage source (LI_Source → scaleDenominator →
 * MD_RepresentativeFraction → denominator) as an integer stored in text form. CriaObjecto builds
 * the chain with a default of 1, AtribuiValor writes user input after forcing it to a whole
 * number, and Valida checks that the stored text still parses as an int. Delete removes the
 * denominator and also drops the whole LI_Source once it has no description or extent left,
 * working in step with the description model that shares this same LI_Source_PropertyType.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Historico_FonteDados_Denominador_Model : IPreenchimentoModel
    {
        private readonly LI_Source_PropertyType contextoBase;
        private readonly IObjectosXML objectosXML;

        public Historico_FonteDados_Denominador_Model(IObjectosXML objectosXML, LI_Source_PropertyType contextoBase)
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

            if (contextoBase.LI_Source.scaleDenominator == null)
            {
                // An existing scaleDenominator is kept even if its inner fraction or denominator
                // is missing; only a null scaleDenominator is rebuilt.
                contextoBase.LI_Source.scaleDenominator = new MD_RepresentativeFraction_PropertyType()
                {
                    MD_RepresentativeFraction=new MD_RepresentativeFraction_Type()
                    {
                        denominator=new Integer_PropertyType()
                        {
                            Integer="1"
                        }
                    }
                };
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Only the outer scaleDenominator is tested; ObtemContexto and Valida go two
                // levels deeper.
                return contextoBase.LI_Source != null &&
                    contextoBase.LI_Source.scaleDenominator != null;
            }
            catch
            {
                return false;
            }
        }

        public object ObtemContexto()
        {
            return contextoBase.LI_Source.scaleDenominator.MD_RepresentativeFraction.denominator;
        }

        public string ObtemPropertyPath()
        {
            return "Integer";
        }

        public string Valida()
        {
            if (ObjectoExistente())
            {
                int t;
                // int.TryParse accepts an optional sign and surrounding white space, so " 25000"
                // is valid, while "1:25000" or a number above int.MaxValue gives
                // InvalidNotIntegerValue.
                if (!int.TryParse(contextoBase.LI_Source.scaleDenominator.MD_RepresentativeFraction.denominator.Integer, out t))
                {
                    return ValidationStrings.InvalidNotIntegerValue;
                }
            }
            return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                contextoBase.LI_Source.scaleDenominator = null;
                // An LI_Source left with no description and no non-empty sourceExtent is removed
                // entirely, so the source disappears once all its editable parts are gone.
                if (contextoBase.LI_Source.description == null
                    && (contextoBase.LI_Source.sourceExtent == null || contextoBase.LI_Source.sourceExtent.Count == 0))
                {
                    contextoBase.LI_Source = null;
                }
            }
        }

        public bool AtribuiValor(string valorAtribuir)
        {
            try
            {
                int inumber;
                // Input that does not parse is replaced by 1: "abc" or "" stores "1", while " 500
                // " is stored as "500" because the parsed number is written back.
                if (!int.TryParse(valorAtribuir, out inumber))
                {
                    inumber = 1;
                }
                (ObtemContexto() as Integer_PropertyType).Integer = inumber.ToString();
                return true;
            }
            catch { return false; }
        }
    }
}
