/*
 * Converts between data-quality element objects and Portuguese display labels, as a WPF value
 * converter. A static table, filled once, pairs each label with one element type. Convert finds
 * the label for the runtime type of the bound value. ConvertBack goes the other way: it creates a
 * fresh instance of the type for the chosen label and copies values into it from the element
 * passed as the converter parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class DQElement_Converter : IValueConverter
    {
        /// <summary>
        /// Keyed by label, one type per label; Add throws on a repeated key, so a duplicate label
        /// would make the static constructor fail and the class unusable.
        /// </summary>
        public static readonly Dictionary<string, Type> DQ_Element_Types;

        static DQElement_Converter()
        {
            DQ_Element_Types = new Dictionary<string, Type>();

            DQ_Element_Types.Add("Completude por Comissão", typeof(DQ_CompletenessCommission_Type));
            DQ_Element_Types.Add("Completude por Omissão", typeof(DQ_CompletenessOmission_Type));
            DQ_Element_Types.Add("Consistência Conceptual", typeof(DQ_ConceptualConsistency_Type));
            DQ_Element_Types.Add("Consistência do Domínio", typeof(DQ_DomainConsistency_Type));
            DQ_Element_Types.Add("Consistência do Formato", typeof(DQ_FormatConsistency_Type));
            DQ_Element_Types.Add("Consistência Topológica", typeof(DQ_TopologicalConsistency_Type));
            DQ_Element_Types.Add("Exatidão Posicional Externa Absoluta", typeof(DQ_AbsoluteExternalPositionalAccuracy_Type));
            DQ_Element_Types.Add("Exatidão Posicional dos Dados de Grelha", typeof(DQ_GriddedDataPositionalAccuracy_Type));
            DQ_Element_Types.Add("Exatidão Posicional Interna Relativa", typeof(DQ_RelativeInternalPositionalAccuracy_Type));
            DQ_Element_Types.Add("Correção da Classificação Temática", typeof(DQ_ThematicClassificationCorrectness_Type));
            DQ_Element_Types.Add("Exatidão dos Atributos Não Quantitativos", typeof(DQ_NonQuantitativeAttributeAccuracy_Type));
            DQ_Element_Types.Add("Exatidão dos Atributos Quantitativos", typeof(DQ_QuantitativeAttributeAccuracy_Type));
            DQ_Element_Types.Add("Exatidão de uma Medida de Tempo", typeof(DQ_AccuracyOfATimeMeasurement_Type));
            DQ_Element_Types.Add("Consistência Temporal", typeof(DQ_TemporalConsistency_Type));
            DQ_Element_Types.Add("Validade Temporal", typeof(DQ_TemporalValidity_Type));
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            // Matching is by exact type equality, so an instance of a class derived from a mapped
            // type gets no label and Convert returns null.
            Type dqType = value.GetType();

            var result = DQ_Element_Types.Where(a => a.Value == dqType).Select(a => a.Key).FirstOrDefault();

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-string value becomes null through the cast and matches no key, so null is
            // returned.
            var type = DQ_Element_Types.Where(a => a.Key == value as string).Select(a => a.Value).FirstOrDefault();

            if (type != null)
            {
                // The cast needs every mapped type to derive from AbstractDQ_Element_Type, and
                // Activator needs a public parameterless constructor on each.
                var element = (AbstractDQ_Element_Type)Activator.CreateInstance(type);

                var originalElement = parameter as DQ_Element_PropertyType;

                // If the parameter is not a DQ_Element_PropertyType or holds no element, the new
                // instance is returned without copied values.
                if (originalElement != null && originalElement.AbstractDQ_Element != null)
                {
                    originalElement.AbstractDQ_Element.CopyValuesTo(element);
                }

                return element;
            }
            else
            {
                return null;
            }
        }
    }
}
