/*
 * Maps coupling codes to Portuguese labels through DicionarioCodigosConverter. For example, "
 * TIGHT " converts to "Forte", and "Forte" converts back to "tight".
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class AcoplamentoConverter : DicionarioCodigosConverter
    {
        public static readonly Dictionary<String, String> acoplamento = new Dictionary<string, string>
            {
                { "loose", "Fraco" },
                { "mixed", "Misto" },
                { "tight", "Forte" }
            };

        public AcoplamentoConverter() : base(acoplamento)
        {
        }
    }
}
