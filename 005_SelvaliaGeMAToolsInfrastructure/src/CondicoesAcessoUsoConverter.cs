/*
 * Converts the three use-condition codes to Portuguese labels and back.
 * RestricoesLegaisModel.Valida treats a code this converter cannot map, such as an empty one, as a
 * missing selection.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class CondicoesAcessoUsoConverter : DicionarioCodigosConverter
    {
        public static readonly Dictionary<String, String> condicoesAcessoUso = new Dictionary<string, string>
            {
                { "noConditionsApply", "Acesso e uso sem condições" },
                { "conditionsUnknown", "Condições ao acesso e uso desconhecidas" },
                { "otherRestrictions", "Outras restrições" }
            };

        public CondicoesAcessoUsoConverter() : base(condicoesAcessoUso)
        {
        }
    }
}
