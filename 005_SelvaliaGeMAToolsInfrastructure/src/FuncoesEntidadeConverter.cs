/*
 * Builds a fixed table from eleven English role codes to the Constantes texts for a responsible
 * party's function, and hands that table to DicionarioCodigosConverter when the converter is
 * constructed.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class FuncoesEntidadeConverter : DicionarioCodigosConverter
    {
        /// <summary>
        /// No comparer is given, so any lookup through this dictionary is case-sensitive: "Author"
        /// does not find "author". A duplicate key here would make the static initializer throw,
        /// and the type could not be used at all.
        /// </summary>
        public static readonly Dictionary<String, String> funcoesEntidadeResponsavel = new Dictionary<string, string>
            {
                { "author", Constantes.FuncaoEntidadeResponsavel_Autor },
                { "pointOfContact", Constantes.FuncaoEntidadeResponsavel_Contacto },
                { "processor", Constantes.FuncaoEntidadeResponsavel_ContactoProcesso },
                { "owner", Constantes.FuncaoEntidadeResponsavel_Detentor },
                { "distributor", Constantes.FuncaoEntidadeResponsavel_Distribuidor },
                { "publisher", Constantes.FuncaoEntidadeResponsavel_Editor },
                { "resourceProvider", Constantes.FuncaoEntidadeResponsavel_FornecedorRecurso },
                { "principalInvestigator", Constantes.FuncaoEntidadeResponsavel_InvestigadorPrincipal },
                { "originator", Constantes.FuncaoEntidadeResponsavel_Produtor },
                { "custodian", Constantes.FuncaoEntidadeResponsavel_Tutor },
                { "user", Constantes.FuncaoEntidadeResponsavel_Utilizador }
            };

        /// <summary>
        /// Every instance passes the base the same static dictionary object, not a table of its
        /// own.
        /// </summary>
        public FuncoesEntidadeConverter() : base(funcoesEntidadeResponsavel)
        {
        }
    }
}
