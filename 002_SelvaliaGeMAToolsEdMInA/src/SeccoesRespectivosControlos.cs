/*
 * Holds a fixed table, built in the constructor, that assigns each interface control name to the
 * title of the section it appears under, plus a shorter table of six entries with the same shape.
 * The lookups read only the main table. One finds a control's section, and three project every
 * entry onto its name, description or section, each returning a new list in insertion order.
 * Because those three projections come from the same list, they line up by index: position i in
 * each refers to the same control.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class SeccoesRespectivosControlos
    {

        /// <summary>
        /// V4.5 - Indica a respectiva secção de cada controlo.
        /// </summary>
        public List<ControloInterfaceUtilizador_EdMInA> seccoesRespectivosElementos
            = new List<ControloInterfaceUtilizador_EdMInA>();
        /// <summary>
        /// Six entries, each also present in the main table with the same section. None of the
        /// lookup methods below read this table.
        /// </summary>
        public List<ControloInterfaceUtilizador_EdMInA> seccoesRespectivosElementosComparacao
            = new List<ControloInterfaceUtilizador_EdMInA>();

        public SeccoesRespectivosControlos()
        {
            // V4.5 - Indica a respectiva secção de cada controlo.
            //
            // Título do controlo - Título da secção
            //
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("TipoRecurso","Identificação")); 
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("TituloRecurso","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("TituloAlternativo","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("ResumoRecurso","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Objetivo","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Creditos","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("IdentificadorUnicoRecurso_MD_Identifier","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("IdiomaRecurso","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("ManutencaoRecurso","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Thumbnail","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("CodificacaoCaracteresDataset","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("TipoRepresentacaoEspacial","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("ResolucaoEspacial","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("ReferenciaTemporal","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("PontoContacto","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("TipoServicoDadosGeograficos","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("PalavraChave","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Restricoes","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("CategoriaTematica","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Operacoes","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("AcoplamentoRecursoAssociado","Identificação"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("SistemaReferencia","Sistema de Referência"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Extensao","Extensão"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("LocalizadorRecurso","Distribuição"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("ResponsavelDistribuidor","Distribuição"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("Codificacao","Distribuição"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("QualidadeDados","Qualidade"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("ContactoResponsavelMetadados","Metametadados"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("DataMetadados","Metametadados"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("IdiomaMetadados","Metametadados"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("IdentificadorFicheiro","Metametadados"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("DesignacaoNormaPerfilMetadados", "Metametadados"));
            seccoesRespectivosElementos.Add(new ControloInterfaceUtilizador_EdMInA("CodificacaoCaracteresMetadata", "Metametadados"));
            // The comparison table is filled after the main one, and its order mixes sections
            // instead of grouping them.
            seccoesRespectivosElementosComparacao.Add(new ControloInterfaceUtilizador_EdMInA("TituloRecurso", "Identificação"));
            seccoesRespectivosElementosComparacao.Add(new ControloInterfaceUtilizador_EdMInA("ResumoRecurso", "Identificação"));
            seccoesRespectivosElementosComparacao.Add(new ControloInterfaceUtilizador_EdMInA("Objetivo", "Identificação"));
            seccoesRespectivosElementosComparacao.Add(new ControloInterfaceUtilizador_EdMInA("TipoServicoDadosGeograficos", "Identificação"));
            seccoesRespectivosElementosComparacao.Add(new ControloInterfaceUtilizador_EdMInA("DataMetadados", "Metametadados"));
            seccoesRespectivosElementosComparacao.Add(new ControloInterfaceUtilizador_EdMInA("Codificacao", "Distribuição"));
        }

        /// <summary>
        /// Obtém o título da secção a que o controlo pertence.
        /// </summary>
        /// <param name="nomeControlo">Nome do controlo.</param>
        /// <returns>O título da secção a que o controlo pertence.</returns>
        public string Obtem_NomeSeccao(string nomeControlo)
        {
            // The first match wins, comparing names by exact case-sensitive equality. A name
            // missing from the table makes First throw InvalidOperationException rather than
            // return null. For example, "Extensao" gives "Extensão", while an unknown name throws.
            return seccoesRespectivosElementos.Where(s => s.NomeControlo == nomeControlo).Select(s => s.NomeSeccao).First();
        }

        /// <summary>
        /// Obtém a lista dos nomes dos controlos.
        /// </summary>
        /// <returns>A lista dos nomes dos controlos.</returns>
        public List<string> Obtem_NomesControlos()
        {
            // Returns a new list, so changing it leaves the table untouched.
            return seccoesRespectivosElementos.Select(s => s.NomeControlo).ToList();
        }

        /// <summary>
        /// Obtém a lista das descrições dos controlos.
        /// </summary>
        /// <returns>A lista das descrições dos controlos.</returns>
        public List<string> Obtem_DescricoesControlos()
        {
            // Each description is computed at call time from the control name, so all 33 are
            // looked up on every call.
            return seccoesRespectivosElementos.Select(s => s.DescricaoControlo).ToList();
        }

        /// <summary>
        /// Obtém a lista dos títulos das secções.
        /// </summary>
        public List<string> Obtem_NomesSeccoes()
        {
            // Titles repeat once per control, so the list has 33 entries with Identificação
            // appearing 21 times. Callers that want distinct titles must remove the duplicates
            // themselves.
            return seccoesRespectivosElementos.Select(s => s.NomeSeccao).ToList();
        }

        /// <summary>
        /// Pairs a control name with its section title. Both setters are public, so an entry can be
        /// changed after construction.
        /// </summary>
        public class ControloInterfaceUtilizador_EdMInA
        {
            public ControloInterfaceUtilizador_EdMInA(string nomeControlo, string nomeSeccao)
            {
                NomeControlo = nomeControlo;
                NomeSeccao = nomeSeccao;
            }

            public string NomeControlo { get; set; }
            public string DescricaoControlo
            {
                // Not stored but recomputed from NomeControlo on every read, so it follows any
                // change to the name.
                get { return IControlo.ObtemDescricaoRecurso_TituloControlo(NomeControlo); }
            }
            public string NomeSeccao { get; set; }
        }
    }
}
