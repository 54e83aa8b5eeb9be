/*
 * Turns metadata field names into ready-to-show editor controls bound to one metadata document.
 * Obtem_Controlo matches a field name, fetches that field's model from the ObjectosXML of the
 * FicheiroMetadados given at construction, wraps it in a view model and returns a view, often
 * nested inside grids, groups or composite elements. Several choices depend on the resource type
 * stored in the document: whether TipoRecurso is read-only, whether LocalizadorRecurso is
 * mandatory, and which keyword grid PalavraChave shows. Composite elements are handed the factory
 * itself, and the two public ElementoComposto methods take an ordered model list from a composite
 * view model, for a newly added element or an existing one named by a context object.
 * ObtemUI_ControlosMultiplos then builds the child controls from that list, reading each model at
 * a fixed position. Nothing is cached: every call builds new view models and views, and an unknown
 * name yields null.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// The only state is the metadata file passed to the constructor. Every method reads through
    /// that one file, so all controls produced by one factory edit the same document. A new factory
    /// is needed to build controls for another document.
    /// </summary>
    public class Fabrica_ControloMetadados
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced. There is no null check, so a null
        /// file only shows up later, as a NullReferenceException the first time ObjectosXML is
        /// read.
        /// </summary>
        private readonly FicheiroMetadados _ficheiroMetadados;

        /// <summary>
        /// Exposes the same file object that was passed in, so callers and this factory work on one
        /// shared document rather than on copies held here.
        /// </summary>
        public FicheiroMetadados FicheiroMetadados
        {
            get { return _ficheiroMetadados; }
        }

        /// <summary>
        /// Read from the file on every access rather than stored in a field. Each case in
        /// Obtem_Controlo may go through it several times, for example once for the grid model and
        /// once for the column's option model.
        /// </summary>
        private IObjectosXML ObjectosXML
        { get { return _ficheiroMetadados.ObjectosXML; } }

        /// <summary>
        /// The factory keeps only a reference to the file. No models are read here; all reading
        /// happens lazily inside Obtem_Controlo and the composite methods.
        /// </summary>
        public Fabrica_ControloMetadados(FicheiroMetadados ficheiroMetadados)
        {
            _ficheiroMetadados = ficheiroMetadados;
        }

        /// <summary>
        /// Returns one control tree for the field named nomeControlo, or null when the name has no
        /// case. Matching is an exact, case-sensitive string comparison, so "tiporecurso" falls to
        /// the default. apenasLeitura is passed down to most views, but not every case honours it:
        /// TipoRecurso computes its own read-only flag, composite elements do not receive it, and
        /// some grid columns are given a fixed false. Every call allocates new view models, so two
        /// calls for the same name give two independent views.
        /// </summary>
        public IControlo Obtem_Controlo(string nomeControlo, bool apenasLeitura)
        {
            // The labels here are the field names the form asks for. Several composite names used
            // below, such as PontoContacto and QualidadeDados, also appear as case labels in
            // ObtemUI_ControlosMultiplos, so renaming one side alone would split the pair.
            switch (nomeControlo)
            {
                case "TipoRecurso":
                    {
                        // The view model is created before the read-only check because that check
                        // calls ObjectoExistente on it. The stored type is then read twice more
                        // from ObjectosXML, once for each string comparison.
                        var tipoRecurso = new SeleccaoViewModel(ObjectosXML.Obtem_TipoRecursoModel());
                        // The read-only flag is true only when a resource type is already stored and
                        // it is neither "dataset" nor "datasetNonINSPIRECompliant". For example, a
                        // stored "service" gives true, and an empty model gives false whatever the
                        // type.
                        var tipoRecursoApenasLeitura = tipoRecurso.ObjectoExistente()
                            && ObjectosXML.Obtem_TipoRecurso() != "dataset" && ObjectosXML.Obtem_TipoRecurso() != "datasetNonINSPIRECompliant";
                        // The caller's apenasLeitura is not used for this control. The computed
                        // tipoRecursoApenasLeitura takes its place, and the field is always passed
                        // true in the position that elsewhere carries the mandatory flag.
                        return new Seleccao_View(
                            nomeControlo,
                            tipoRecurso,
                            true,
                            tipoRecursoApenasLeitura);
                    }
                // Resource title: a single-line text field passed true for the mandatory position,
                // unlike the alternative title below, which gets false.
                case "TituloRecurso":
                    return new Preenchimento_View(
                        nomeControlo,
                        new Preenchimento_ViewModel(ObjectosXML.Obtem_TituloRecursoModel()),
                        true,
                        apenasLeitura);
                // Same layout as the title, but passed false in the mandatory position.
                case "TituloAlternativo":
                    return new Preenchimento_View(
                        nomeControlo,
                        new Preenchimento_ViewModel(ObjectosXML.Obtem_TituloAlternativoModel()),
                        false,
                        apenasLeitura);
                // Abstract: a multi-line text view over a plain Preenchimento_ViewModel, passed
                // true in the mandatory position.
                case "ResumoRecurso":
                    return new PreenchimentoMultiLinhaView(
                        nomeControlo,
                        new Preenchimento_ViewModel(ObjectosXML.Obtem_ResumoRecursoModel()),
                        true,
                        apenasLeitura);
                // Multi-line like the abstract, but passed false in the mandatory position. The
                // case label is "Objetivo" while the model getter is Obtem_ObjectivoModel; only
                // the label matters for matching.
                case "Objetivo":
                    return new PreenchimentoMultiLinhaView(
                        nomeControlo,
                        new Preenchimento_ViewModel(ObjectosXML.Obtem_ObjectivoModel()),
                        false,
                        apenasLeitura);
                // One grid view model is created and shared by the grid and its only column. This
                // lets the column read the same rows the grid holds.
                case "Creditos":
                    {
                        // The column's header and its field key are both "Crédito". The accented
                        // spelling must match whatever key the credits grid model uses for that
                        // field.
                        var grelha = new Grelha_ViewModel(ObjectosXML.Obtem_CreditosModel());
                        return new Grelha_View(
                            nomeControlo,
                            grelha, false,
                            apenasLeitura,
                            new List<ColunaGrelha_View>()
                            {
                                new ColunaGrelha_Preenchimento_View( "Crédito", grelha, "Crédito")
                            });
                    }
                // Resource locator grid. Whether it is mandatory depends on the stored resource
                // type, while the caller only controls the read-only state.
                case "LocalizadorRecurso":
                    {
                        // Mandatory only for an exact "service". For example, "dataset",
                        // "datasetNonINSPIRECompliant", an empty string or null all make the
                        // locator optional.
                        var localizadorRecursoObrigatorio = ObjectosXML.Obtem_TipoRecurso() == "service";
                        // Wrapped in its own view model type rather than the generic
                        // Grelha_ViewModel. The same instance is handed to the grid and to all
                        // four columns.
                        var localizadorRecurso = new LocalizadorRecursoViewModel(ObjectosXML.Obtem_LocalizadorRecursoModel());
                        // Four text columns: URL, Protocolo, Nome and Descrição. In each one the
                        // header and the field key are the same string, accent included.
                        return new Grelha_View(
                            nomeControlo,
                            localizadorRecurso,
                            localizadorRecursoObrigatorio,
                            apenasLeitura,
                            new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_Preenchimento_View( "URL", localizadorRecurso, "URL"),
                                        new ColunaGrelha_Preenchimento_View( "Protocolo", localizadorRecurso, "Protocolo"),
                                        new ColunaGrelha_Preenchimento_View( "Nome", localizadorRecurso, "Nome"),
                                        new ColunaGrelha_Preenchimento_View( "Descrição", localizadorRecurso, "Descrição")
                                    }
                            );
                    }
                // Unique identifier grid with a single code column.
                case "IdentificadorUnicoRecurso":
                    {
                        // The getter name carries an MD_Identifier suffix. The view model wraps
                        // that model, and the same instance feeds both the grid and its column.
                        var model = new IdentificadorUnicoRecurso_ViewModel(ObjectosXML.Obtem_IdentificadorUnicoRecursoModel_MD_Identifier());
                        // The view is named "IdentificadorUnicoRecurso_MD_Identifier", not the
                        // requested nomeControlo. Anything that finds the control by its name must
                        // use this longer string.
                        return new Grelha_View(
                            "IdentificadorUnicoRecurso_MD_Identifier",
                            model,
                            true,
                            apenasLeitura,
                            new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_Preenchimento_View( "Código", model, "Codigo")
                                    }
                            );
                    }
                // This case has no braces, so idiomaRecurso is scoped to the whole switch block.
                // Another case in that block cannot declare a variable with the same name.
                case "IdiomaRecurso":
                    // Column options come from a separate model, Obtem_ColunaGrelha_Idioma_Model,
                    // while the rows come from the grid model. The selection column does not get
                    // the grid view model.
                    var idiomaRecurso = new Grelha_ViewModel(ObjectosXML.Obtem_IdiomaRecursoModel());
                    // Passed true in the mandatory position. The selection column receives
                    // apenasLeitura itself, so the column and the grid follow the same flag.
                    return new Grelha_View(
                        nomeControlo,
                        idiomaRecurso,
                        true,
                        apenasLeitura,
                        new List<ColunaGrelha_View>()
                                {
                                    new ColunaGrelha_Seleccao_View(ObjectosXML.Obtem_ColunaGrelha_Idioma_Model(), "Língua", apenasLeitura)
                                }
                        );
                // Maintenance frequency is wrapped in a small-bordered group with a single
                // selection child. The group gets false, and the child also gets false in the
                // mandatory position.
                case "ManutencaoRecurso":
                    // This group overload takes a border size; the groups built without one
                    // further down use the other overload.
                    return new GrupoElementos_View(
                        nomeControlo,
                        false,
                        AbstractComposto_View.BorderElementos.Pequena,
                        new List<IControlo>()
                                {
                                    new Seleccao_View("FrequenciaManutencao", new SeleccaoViewModel(ObjectosXML.Obtem_ManutencaoRecursoModel()), false, apenasLeitura)
                                });
                // Thumbnail is an optional single text field, built inline without braces because
                // it declares no variables.
                case "Thumbnail":
                    return new Preenchimento_View(nomeControlo, new Preenchimento_ViewModel(ObjectosXML.Obtem_ThumbnailModel()), false, apenasLeitura);
                // Spatial representation type: rows come from one model and the list of allowed
                // types from another, as with the language grid.
                case "TipoRepresentacaoEspacial":
                    {
                        // Here the raw grid model is kept in a variable and wrapped in
                        // TipoRepresentacaoEspacial_ViewModel inside the call. Nothing else
                        // references that view model.
                        var grelha = ObjectosXML.Obtem_TipoRepresentacaoEspacial_Model();
                        return new Grelha_View(
                            nomeControlo,
                            new TipoRepresentacaoEspacial_ViewModel(grelha),
                            true,
                            apenasLeitura,
                            new List<ColunaGrelha_View>() 
                                    {
                                        new ColunaGrelha_Seleccao_View(ObjectosXML.Obtem_ColunaGrelha_TipoRepresentacaoEspacial_Model(), "Tipo", apenasLeitura)
                                    });
                    }
                // Topic category grid. Unlike most grids here, its view model also receives
                // apenasLeitura.
                case "CategoriaTematica":
                    {
                        // The raw model is wrapped in CategoriaTematicaViewModel together with
                        // apenasLeitura. The same flag is then also passed to the grid and to the
                        // selection column.
                        var model = ObjectosXML.Obtem_CategoriaTematicaModel();
                        return new Grelha_View(
                            nomeControlo,
                            new CategoriaTematicaViewModel(model, apenasLeitura),
                            true,
                            apenasLeitura,
                            new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_Seleccao_View(ObjectosXML.Obtem_ColunaGrelha_CategoriaTematica_Model(), "Categoria Temática", apenasLeitura)
                                    });
                    }
                // Service type selection, passed true in the mandatory position and honouring
                // apenasLeitura.
                case "TipoServicoDadosGeograficos":
                {
                        return new Seleccao_View(
                            nomeControlo,
                            new SeleccaoViewModel(ObjectosXML.Obtem_TipoServicoDadosGeograficosModel()),
                            true,
                            apenasLeitura);
                    }
                // Top-level Operacoes is a single text field over Obtem_Operacoes_Model. The
                // Operacoes case of ObtemUI_ControlosMultiplos reads the same model again for its
                // text field.
                case "Operacoes":
                    return new Preenchimento_View(
                        nomeControlo,
                        new Preenchimento_ViewModel(ObjectosXML.Obtem_Operacoes_Model()),
                        true,
                        apenasLeitura);
                // Coupling selection plus associated-resource grid, grouped under one name.
                case "AcoplamentoRecursoAssociado":
                    {
                        // One view model is shared by the associated-resource grid and its two
                        // columns. The field keys "Referencia" and "TituloRecursoAssociado" differ
                        // from the accented headers shown.
                        var recursoAssociado = new RecursoAssociadoViewModel(ObjectosXML.Obtem_RecursoAssociadoModel());
                        // The group gets false. The coupling selection inside it is passed true in
                        // the mandatory position, while the associated-resource grid is passed
                        // false.
                        return new GrupoElementos_View(
                            "AcoplamentoRecursoAssociado",
                            false,
                            new List<IControlo>()
                                    {
                                        new Seleccao_View("Acoplamento", new SeleccaoViewModel(ObjectosXML.Obtem_Acoplamento_Model()), true, apenasLeitura),
                                        new Grelha_View(
                                            "RecursoAssociado",
                                            recursoAssociado,
                                            false,
                                            apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_Preenchimento_View( "Referência", recursoAssociado, "Referencia"),
                                                new ColunaGrelha_Preenchimento_View( "Título Recurso", recursoAssociado, "TituloRecursoAssociado")
                                            })
                                    });
                    }
                // Keywords: an optional controlled-vocabulary grid chosen by resource type, always
                // followed by a composite of free keyword groups.
                case "PalavraChave":
                    {
                        // Starts as null so that "no grid" can be detected after the switch. Only
                        // the datasetNonINSPIRECompliant branch leaves it unset.
                        Grelha_View grelha = null;
                        // A switch on a null string matches no label, so a missing resource type
                        // goes to the default branch. That means null, "" and "dataset" all get
                        // the INSPIRE keyword grid.
                        switch (ObjectosXML.Obtem_TipoRecurso())
                        {
                            // Non-INSPIRE datasets get no controlled-vocabulary grid, only the
                            // free keywords.
                            case "datasetNonINSPIRECompliant":
                                break;
                            // For "service", the grid uses the service classification keywords.
                            // Its rows and its column options are fetched from two separate
                            // models.
                            case "service":
                                grelha = new Grelha_View(
                                    "PalavrasChaveClassificacaoServicos",
                                    new Grelha_ViewModel(ObjectosXML.Obtem_PalavraChaveClassificacaoServicos_Model()),
                                    true,
                                    apenasLeitura,
                                    new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_Seleccao_View(ObjectosXML.Obtem_ColunaGrelha_PalavrasChaveClassificacaoServicos_Model(), "Palavra Chave", apenasLeitura)
                                    });
                                break;
                            // Every other type, including unknown strings, gets the INSPIRE theme
                            // keyword grid.
                            default:
                                grelha = new Grelha_View(
                                    "PalavrasChaveINSPIRE",
                                    new Grelha_ViewModel(ObjectosXML.Obtem_PalavraChaveINSPIRE_Model()),
                                    true,
                                    apenasLeitura,
                                    new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_Seleccao_View(ObjectosXML.Obtem_ColunaGrelha_PalavrasChaveINSPIRE_Model(), "Palavra Chave", apenasLeitura)
                                    });
                                break;
                        }

                        // Both branches wrap the same free keyword composite in a group named
                        // "PalavraChave". They differ only in whether the chosen grid is placed
                        // before it.
                        if (grelha == null)
                        {
                            // The composite receives this factory. Its name "PalavrasChaveLivres"
                            // is also a case label in ObtemUI_ControlosMultiplos, where each free
                            // keyword group is built from five models.
                            var elementos = new List<IControlo>()
                                        {
                                            new ElementoComposto_View(
                                                "PalavrasChaveLivres",
                                                "Grupo de palavras chave",
                                                false,
                                                this,
                                                new ElementoComposto_ViewModel(ObjectosXML.Obtem_PalavraChaveLivre_Model())),
                                        };
                            // The group gets true, just as in the other branch, so the keyword
                            // section looks the same whatever the resource type.
                            return new GrupoElementos_View("PalavraChave", true, elementos);
                        }
                        else
                        {
                            // The grid is listed first, so it appears above the free keyword
                            // groups.
                            var elementos = new List<IControlo>()
                                        {
                                            grelha,
                                            new ElementoComposto_View(
                                                "PalavrasChaveLivres",
                                                "Grupo de palavras chave",
                                                false,
                                                this,
                                                new ElementoComposto_ViewModel(ObjectosXML.Obtem_PalavraChaveLivre_Model())),
                                        };
                            return new GrupoElementos_View("PalavraChave", true, elementos);
                        }
                    }
                // Extent: a geographic group with the bounding box and identifiers, then temporal
                // and altimetric grids, all inside one group.
                case "Extensao":
                    {
                        // Each of the four view models is shared between its grid and that grid's
                        // columns. Column keys such as "LimiteEste" therefore have to match
                        // properties these view models expose.
                        var localizacaoGeografica = new LocalizacaoGeograficaViewModel(ObjectosXML.Obtem_LocalizacaoGeograficaModel());
                        var idGeografico = new Grelha_ViewModel(ObjectosXML.Obtem_IdentificadorGeografico_Model());
                        var temporal = new Grelha_ViewModel(ObjectosXML.Obtem_ExtensaoTemporalModel());
                        var altimetrica = new Grelha_ViewModel(ObjectosXML.Obtem_ExtensaoAltimetricaModel());

                        // In the bounding box, each of the four limit columns takes 15 percent, 60
                        // in total, and the checkbox column gets no percentage. In the altimetric
                        // grid, the split is 10 + 10 + 80 = 100. The PeloMenosUmActivo rule
                        // applies to the geographic group, whose children are the bounding box
                        // view and the identifier grid. The vertical CRS column is passed a fixed
                        // false rather than apenasLeitura.
                        return new GrupoElementos_View(
                            "Extensao",
                            true,
                            new List<IControlo>()
                                    {
                                        new GrupoElementos_View("ExtensaoGeografica", true,
                                                new List<IControlo>()
                                                {
                                                    new LocalizacaoGeografica_View(
                                                        "LocalizacaoGeografica",
                                                        localizacaoGeografica,
                                                        false,
                                                        apenasLeitura,
                                                        new List<ColunaGrelha_View>()
                                                        {
                                                            new ColunaGrelha_Preenchimento_View( "Limite Este", localizacaoGeografica, "LimiteEste")
                                                            {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                            new ColunaGrelha_Preenchimento_View( "Limite Oeste", localizacaoGeografica, "LimiteOeste")
                                                            {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                            new ColunaGrelha_Preenchimento_View( "Limite Norte", localizacaoGeografica, "LimiteNorte")
                                                            {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                            new ColunaGrelha_Preenchimento_View( "Limite Sul", localizacaoGeografica, "LimiteSul")
                                                            {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                            new ColunaGrelha_CaixaMarcacao_View( "A extensão contém recurso", localizacaoGeografica, "CodigoTipoAreaGográfica")
                                                        }),
                                                    new Grelha_View(
                                                        "IdentificadorGeografico",
                                                        idGeografico,
                                                        false,
                                                        apenasLeitura,
                                                        new List<ColunaGrelha_View>()
                                                        {
                                                            new ColunaGrelha_Preenchimento_View( "Identificador", idGeografico, "Identificador"),
                                                            new ColunaGrelha_CaixaMarcacao_View( "A extensão contém recurso", idGeografico, "CodigoTipoAreaGográfica")
                                                        })
                                                }) { TipoRegraValidacaoFilhos = GrupoElementos_View.TipoRegraValidacao.PeloMenosUmActivo },
                                        new Grelha_View(
                                            "ExtensaoTemporal",
                                            temporal,
                                            false,
                                            apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_EscolhaDataHora_View( "Data e hora de início", temporal, "DataHoraInicio"),
                                                new ColunaGrelha_EscolhaDataHora_View( "Data e hora de fim", temporal, "DataHoraFim")
                                            }),
                                        new Grelha_View(
                                            "ExtensaoAltimetrica",
                                            altimetrica,
                                            false,
                                            apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_Preenchimento_View( "Valor mínimo", altimetrica, "ValorMinimo", false)
                                                {UseConverter = new DoubleToStringConverter(), PercentagemDaGrelha = 10},
                                                new ColunaGrelha_Preenchimento_View( "Valor máximo", altimetrica, "ValorMaximo", false)
                                                {UseConverter = new DoubleToStringConverter(), PercentagemDaGrelha = 10},
                                                new ColunaGrelha_Seleccao_View( ObjectosXML.Get_VerticalCRSGridColumnModel(), "CRS vertical", false)
                                                    {PercentagemDaGrelha = 80}
                                            })
                                    });
                    }
                // Temporal reference: a publication date grid and two single date pickers, in one
                // group.
                case "ReferenciaTemporal":
                    {
                        // Publication dates use a grid with its own view model type, so several
                        // dates can be listed. Last revision and creation below are single
                        // pickers.
                        var dataPublicacao = new DataPublicacaoViewModel(ObjectosXML.Obtem_DataPublicacaoModel());
                        // The last revision date uses DataUltimaRevisaoViewModel, while the
                        // creation date uses the plain EscolhaData_ViewModel. Both pickers are
                        // passed false in the mandatory position.
                        return new GrupoElementos_View(
                            nomeControlo,
                            true,
                            new List<IControlo>()
                                    {
                                        new Grelha_View(
                                            "DataPublicacao",
                                            dataPublicacao,
                                            false,
                                            apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_EscolhaData_View("Data", dataPublicacao, "Data")
                                            }),
                                        new EscolhaDataView(
                                            "DataUltimaRevisao",
                                            new DataUltimaRevisaoViewModel(ObjectosXML.Obtem_DataUltimaRevisaoModel()),
                                            false,
                                            apenasLeitura),
                                        new EscolhaDataView(
                                            "DataCriacao",
                                            new EscolhaData_ViewModel(ObjectosXML.Obtem_DataCriacaoModel()),
                                            false,
                                            apenasLeitura)
                                    });
                    }
                // Spatial resolution offers an equivalent-scale grid and a distance grid, each
                // with one column.
                case "ResolucaoEspacial":
                    {
                        // Each of the two view models is shared between its grid and that grid's
                        // single column.
                        var escala = new EscalaEquivalenteViewModel(ObjectosXML.Obtem_EscalaEquivalenteModel());
                        var distancia = new DistanciaViewModel(ObjectosXML.Obtem_DistanciaModel());
                        // Only the distance value has a DoubleToStringConverter. The scale
                        // denominator column is bound without a converter.
                        var grupo = new GrupoElementos_View(
                                nomeControlo,
                                true,
                                new List<IControlo>()
                                        {
                                            new Grelha_View(
                                                "EscalaEquivalente",
                                                escala,
                                                false,
                                                apenasLeitura,
                                                new List<ColunaGrelha_View>()
                                                {
                                                    new ColunaGrelha_Preenchimento_View("Denominador da Escala da Fonte", escala, "Denominador")
                                                }),
                                            new Grelha_View(
                                                "Distancia",
                                                distancia,
                                                false,
                                                apenasLeitura,
                                                new List<ColunaGrelha_View>()
                                                {
                                                    new ColunaGrelha_Preenchimento_View("Valor", distancia, "Valor")
                                                    { UseConverter = new DoubleToStringConverter() }
                                                })
                                        });
                        // The rule is set after construction, not in an object initializer as in
                        // the Extensao case. The ApenasUmActivo rule governs the two grids, scale
                        // and distance.
                        grupo.TipoRegraValidacaoFilhos = GrupoElementos_View.TipoRegraValidacao.ApenasUmActivo;
                        return grupo;
                    }
                // Restrictions combine a legal restrictions grid with a removable group that holds
                // the general limitations grid and the security selection.
                case "Restricoes":
                    {
                        // All three view models are created up front because each is used twice:
                        // once by a control and once, for the general and security ones, in the
                        // removable group's view-model list.
                        var restricoesGerais = new RestricoesGerais_ViewModel(ObjectosXML.Obtem_RestricoesGeraisModel());
                        var restricoesLegais = new RestricoesLegais_ViewModel(ObjectosXML.Obtem_RestricoesLegaisModel());
                        var restricoesSeguranca = new SeleccaoViewModel(ObjectosXML.Obtem_RestricoesSegurancaModel());

                        // In the legal grid, the two selection columns take their choices from the
                        // Values of the static dictionaries on LimitesAcessoPublicoConverter and
                        // CondicoesAcessoUsoConverter. A new converter instance of each is passed
                        // to display those values. "Outras Restrições" is capped at a MaxWidth of
                        // 300, and the removable group lists its view models in the reverse order
                        // of its controls.
                        var grupo = new GrupoElementos_View(
                            nomeControlo,
                            true,
                            new List<IControlo>()
                                    {
                                        new Grelha_View(
                                            "RestricoesLegais",
                                            restricoesLegais,
                                            true,
                                            apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_Seleccao_View("Restrições de Acesso",
                                                                               restricoesLegais,
                                                                               "RestricoesAcesso",
                                                                               LimitesAcessoPublicoConverter.limitesAcessoPublico.Values,
                                                                               null,
                                                                               new LimitesAcessoPublicoConverter(),
                                                                               apenasLeitura),
                                                new ColunaGrelha_Preenchimento_View( "Outras Restrições", restricoesLegais, "OutrasRestricoes")
                                                {MaxWidth = 300},
                                                new ColunaGrelha_Seleccao_View("Restrições de Uso",
                                                                               restricoesLegais,
                                                                               "RestricoesUso",
                                                                               CondicoesAcessoUsoConverter.condicoesAcessoUso.Values,
                                                                               null,
                                                                               new CondicoesAcessoUsoConverter(),
                                                                               apenasLeitura),
                                                new ColunaGrelha_Preenchimento_View( "Limitação de Uso", restricoesLegais, "LimitacaoUso")
                                            }),
                                        new RemovableElementGroup_View(
                                                "RestricoesSeguranca",
                                                false,
                                                AbstractComposto_View.BorderElementos.Pequena,
                                                new List<IControlo>()
                                                {
                                                    new Grelha_View(
                                                        "RestricoesGerais",
                                                        restricoesGerais,
                                                        true,
                                                        apenasLeitura,
                                                        new List<ColunaGrelha_View>()
                                                        {
                                                            new ColunaGrelha_Preenchimento_View( "Limitação de Uso", restricoesGerais, "LimitacaoUso")
                                                        }),
                                                    new Seleccao_View("RestricoesSeguranca", restricoesSeguranca, true, apenasLeitura)
                                                },
                                                new List<IViewModel>()
                                                {
                                                    restricoesSeguranca,
                                                    restricoesGerais
                                                })
                                    });
                        // The PeloMenosUmActivo rule covers the legal grid and the removable
                        // security group.
                        grupo.TipoRegraValidacaoFilhos = GrupoElementos_View.TipoRegraValidacao.PeloMenosUmActivo;
                        return grupo;
                    }
                // The three contact kinds use the same composite shape with the "Contacto" label.
                // Their names are also case labels of ObtemUI_ControlosMultiplos, which builds
                // each contact from ten models.
                case "PontoContacto":
                    // Point of contact gets true as the third argument, like
                    // ContactoResponsavelMetadados.
                    return new ElementoComposto_View(
                        nomeControlo,
                        "Contacto",
                        true,
                        this,
                        AbstractComposto_View.BorderElementos.MuitoPequena,
                        new ElementoComposto_ViewModel(ObjectosXML.Obtem_PontoContacto_Model()));
                // The distributor is the one contact kind that gets false as the third argument.
                case "ResponsavelDistribuidor":
                    return new ElementoComposto_View(
                        nomeControlo,
                        "Contacto",
                        false,
                        this,
                        AbstractComposto_View.BorderElementos.MuitoPequena,
                        new ElementoComposto_ViewModel(ObjectosXML.Obtem_ResponsavelDistribuidor_Model()));
                // Same composite as the point of contact, over the metadata-responsible contact
                // model.
                case "ContactoResponsavelMetadados":
                    return new ElementoComposto_View(
                        nomeControlo,
                        "Contacto",
                        true,
                        this,
                        AbstractComposto_View.BorderElementos.MuitoPequena,
                        new ElementoComposto_ViewModel(ObjectosXML.Obtem_ContactoResponsavelMetadados_Model()));
                // Metadata date is a single date picker, passed true in the mandatory position.
                case "DataMetadados":
                        return new EscolhaDataView(
                            nomeControlo,
                            new EscolhaData_ViewModel(ObjectosXML.Obtem_DataMetadadosModel()),
                            true,
                            apenasLeitura);
                // Metadata language is a single selection, passed true in the mandatory position.
                case "IdiomaMetadados":
                        return new Seleccao_View(
                            nomeControlo,
                            new SeleccaoViewModel(ObjectosXML.Obtem_IdiomaMetadadosModel()),
                            true,
                            apenasLeitura);
                // The file identifier uses IdentificadorFicheiroViewModel instead of the plain
                // text view model, so any behaviour beyond plain text lives in that type.
                case "IdentificadorFicheiro":
                        return new Preenchimento_View(
                            nomeControlo,
                            new IdentificadorFicheiroViewModel(ObjectosXML.Obtem_IdentificadorFicheiroModel()),
                            true,
                            apenasLeitura);
                // The metadata standard designation is still built and bound to its model. It is
                // only hidden.
                case "DesignacaoNormaPerfilMetadados":
                        return new Preenchimento_View(
                            nomeControlo,
                            new Preenchimento_ViewModel(ObjectosXML.Obtem_DesignacaoNormaPerfilMetadados()),
                            true,
                            apenasLeitura)
                        {
                            // Collapsed is the WPF visibility that also reserves no layout space,
                            // so the field takes up no room in the form.
                            Visibility = System.Windows.Visibility.Collapsed
                        };
                // Reference system grid with three specialised columns.
                case "SistemaReferencia":
                    {
                        var model = ObjectosXML.Obtem_SistemaReferenciaModel();
                        // The view model gets apenasLeitura along with the model. Among the
                        // columns, only the full-description column receives it.
                        var grelhaModel = new SistemaReferenciaViewModel(model, apenasLeitura);
                        return new Grelha_View(
                            nomeControlo,
                            grelhaModel,
                            true,
                            apenasLeitura,
                            new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_SistemaReferencia_DescricaoCompletaSistemaReferencia(grelhaModel, apenasLeitura),
                                        new ColunaGrelha_SistemaReferencia_EspacoNomes(grelhaModel),
                                        new ColunaGrelha_SistemaReferencia_Codigo(grelhaModel)
                                    });
                    }
                // Encoding grid: a name column driven by a separate names model, followed by three
                // text columns.
                case "Codificacao":
                    {
                        var model = ObjectosXML.Obtem_CodificacaoModel();
                        // The view model receives apenasLeitura, while all four columns are given
                        // a fixed false instead.
                        var grelhaModel = new CodificacaoViewModel(model, apenasLeitura);
                        // The first column receives the whole ObjectosXML object as well as the
                        // names model. The three text columns bind to the keys "Nome", "Versao"
                        // and "Especificacao", even though the first header reads "Valor".
                        return new Grelha_View(
                            nomeControlo,
                            grelhaModel,
                            true,
                            apenasLeitura,
                            new List<ColunaGrelha_View>()
                                    {
                                        new ColunaGrelha_Codificacao_DescricaoCompletaCodificacao(ObjectosXML, ObjectosXML.Obtem_ColunaGrelha_CodificacaoNomes_Model(), false),
                                        new ColunaGrelha_Preenchimento_View("Valor", grelhaModel, "Nome", false),
                                        new ColunaGrelha_Preenchimento_View("Versão", grelhaModel, "Versao", false),
                                        new ColunaGrelha_Preenchimento_View("Especificação", grelhaModel, "Especificacao", false),
                                    });
                    }
                // Named arguments pick the overload that takes taguear. It is set to false for
                // both character-encoding selections, with obrigatorio true.
                case "CodificacaoCaracteresDataset":
                    return new Seleccao_View(
                        nomeControlo,
                        new SeleccaoViewModel(ObjectosXML.Obtem_CodificacaoCaracteresDatasetModel()),
                        taguear : false,
                        obrigatorio: true,
                        apenasLeitura: apenasLeitura);
                // Same shape as the dataset character encoding, but over the metadata
                // character-encoding model.
                case "CodificacaoCaracteresMetadata":
                        return new Seleccao_View(
                            nomeControlo,
                            new SeleccaoViewModel(ObjectosXML.Obtem_CodificacaoCaracteresMetadataModel()),
                            taguear: false,
                            obrigatorio: true,
                            apenasLeitura: apenasLeitura);
                // The data quality composite has no border argument, so another
                // ElementoComposto_View overload is used. Its children come from the
                // QualidadeDados case of ObtemUI_ControlosMultiplos.
                case "QualidadeDados":
                        return new ElementoComposto_View(
                            nomeControlo, 
                            "Qualidade dos Dados", 
                            true, 
                            this,
                            new ElementoComposto_ViewModel(ObjectosXML.Obtem_QualidadeDadosModel()));
                // Callers must handle null. Any name without a case, including a misspelt one,
                // ends up here instead of raising an error.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Used when a new element is added to a composite. The view model creates the element's
        /// models and also produces contexto. contexto is handed back through the out parameter so
        /// the caller can keep it and later pass it to the _Existente variant.
        /// </summary>
        public List<IControlo> Obtem_ControlosMultiplos_Para_ElementoComposto(
            string nomeControlo, bool obrigatorio, bool apenasLeitura, 
            IElementoComposto_ViewModel viewModel, out object contexto)
        {
            // AdicionaElementoComposto decides how many models there are and in what order.
            // ObtemUI_ControlosMultiplos relies on those positions, so the two must stay in step.
            IList<IModel> models = viewModel.AdicionaElementoComposto(out contexto);
            return ObtemUI_ControlosMultiplos(nomeControlo, models, obrigatorio, apenasLeitura, contexto);
        }

        /// <summary>
        /// Rebuilds the controls of an element that already exists. The caller supplies the
        /// contexto that identifies the element instead of receiving a new one.
        /// </summary>
        public List<IControlo> Obtem_ControlosMultiplos_Para_ElementoComposto_Existente(
            object contexto, string nomeControlo, bool obrigatorio, bool apenasLeitura,
            IElementoComposto_ViewModel viewModel)
        {
            // ObtemElementoComposto returns the models for the element named by contexto. Nothing
            // is added here.
            IList<IModel> models = viewModel.ObtemElementoComposto(contexto);
            return ObtemUI_ControlosMultiplos(nomeControlo, models, obrigatorio, apenasLeitura, contexto);
        }

        /// <summary>
        /// Builds the children of one composite element from its ordered models. Each model is read
        /// at a fixed index and cast with as, so a model of the wrong type becomes a null model
        /// inside its view model, and a list that is too short throws when indexed. An unmatched
        /// nomeControlo returns null.
        /// </summary>
        private List<IControlo> ObtemUI_ControlosMultiplos(string nomeControlo, IList<IModel> models, bool obrigatorio, bool apenasLeitura, object contexto)
        {
            switch (nomeControlo)
            {
                // Free keyword group: five models in the order grid, type, origin, date, date
                // type.
                case "PalavrasChaveLivres":
                    {
                        // models[0] holds the keyword rows. Header and field key are both "Palavra
                        // Chave".
                        var gridModel = models[0] as IGrelhaModel;
                        var grelhaViewModel = new Grelha_ViewModel(gridModel);
                        var grelha = new Grelha_View(
                                        "GrupoPalavrasChave",
                                        grelhaViewModel,
                                        obrigatorio,
                                        apenasLeitura,
                                        new List<ColunaGrelha_View>()
                                        {
                                            new ColunaGrelha_Preenchimento_View( "Palavra Chave", grelhaViewModel, "Palavra Chave")
                                        });

                       // The five-argument Seleccao_View overload is used here, with apenasLeitura
                       // passed twice in its last two positions.
                       var tipoModel = models[1] as ISeleccaoModel;
                       var tipo = new Seleccao_View("TipoPalavraChave", new SeleccaoViewModel(tipoModel), obrigatorio, apenasLeitura, apenasLeitura);

                       // models[2] holds the controlled vocabulary of origin as free text.
                       var origemModel = models[2] as IPreenchimentoModel;
                       var origem = new Preenchimento_View("LexicoControladoOrigem", new Preenchimento_ViewModel(origemModel), obrigatorio, apenasLeitura);

                        // models[3] and models[4] together form one date picker: the date itself
                        // and the selection of its date type.
                        var dataModel = models[3] as IEscolhaDataModel;
                       var tipoDataModel = models[4] as ISeleccaoModel;
                       var data = new EscolhaDataView("Data do Léxico", new EscolhaData_ViewModel(dataModel),
                           new SeleccaoViewModel(tipoDataModel), obrigatorio, apenasLeitura);

                       // The caller's obrigatorio flag is applied to all four controls alike, so
                       // each is mandatory or optional together.
                       return new List<IControlo>
                                  {
                                      grelha, tipo, origem, data
                                  };
                    }
                // Data quality element: seven models, indices 0 to 6, used as scope level,
                // bounding box, geographic identifiers, lineage statement, process steps, source
                // data and reports.
                case "QualidadeDados":
                    {
                        // The scope level selection is always passed true in the mandatory
                        // position, whatever obrigatorio the caller gave.
                        var tipoModel = new SeleccaoViewModel(models[0] as ISeleccaoModel);
                        var tipo = new Seleccao_View("AmbitoQualidadeNivelHierarquico", tipoModel, true, apenasLeitura);

                        // Bounding box and identifiers use the same column layout as the Extensao
                        // case, but read from models[1] and models[2].
                        var extensaoModel = new LocalizacaoGeograficaViewModel(models[1] as ILocalizacaoGeograficaModel);
                        var extensaoGridModel = new Grelha_ViewModel(models[2] as IGrelhaModel);
                        // The variable is typed as IControlo, so the cast below is needed to set
                        // the rule. Here the rule is ApenasUmActivo, whereas the top-level
                        // Extensao group uses PeloMenosUmActivo.
                        IControlo extensao = new GrupoElementos_View(
                                                    "ExtensaoGeografica",
                                                    false,
                                                    AbstractComposto_View.BorderElementos.Pequena,
                                                    new List<IControlo>()
                                                    {
                                                        new LocalizacaoGeografica_View(
                                                            "LocalizacaoGeografica",
                                                            extensaoModel,
                                                            false,
                                                            apenasLeitura,
                                                            new List<ColunaGrelha_View>()
                                                            {
                                                                new ColunaGrelha_Preenchimento_View( "Limite Este", extensaoModel, "LimiteEste")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_Preenchimento_View( "Limite Oeste", extensaoModel, "LimiteOeste")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_Preenchimento_View( "Limite Norte", extensaoModel, "LimiteNorte")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_Preenchimento_View( "Limite Sul", extensaoModel, "LimiteSul")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_CaixaMarcacao_View( "A extensão contém recurso", extensaoModel, "CodigoTipoAreaGográfica")
                                                            }),
                                                        new Grelha_View(
                                                            "IdentificadorGeografico",
                                                            extensaoGridModel,
                                                            false,
                                                            apenasLeitura,
                                                            new List<ColunaGrelha_View>()
                                                            {
                                                                new ColunaGrelha_Preenchimento_View( "Identificador", extensaoGridModel, "Identificador"),
                                                                new ColunaGrelha_CaixaMarcacao_View( "A extensão contém recurso", extensaoGridModel, "CodigoTipoAreaGográfica")
                                                            })
                                                    });
                        ((GrupoElementos_View)extensao).TipoRegraValidacaoFilhos = GrupoElementos_View.TipoRegraValidacao.ApenasUmActivo;

                        // Scope groups the level selection with the extent group.
                        var ambitoQualidade = new GrupoElementos_View(
                                                "AmbitoQualidade",
                                                true,
                                                AbstractComposto_View.BorderElementos.Pequena,
                                                new List<IControlo>()
                                                {
                                                    tipo,
                                                    extensao
                                                });

                        // models[3] is the lineage statement, shown as multi-line text and passed
                        // true in the mandatory position.
                        var declaracaoViewModel = new Preenchimento_ViewModel(models[3] as IPreenchimentoModel);
                        var declaracao = new PreenchimentoMultiLinhaView("HistoricoDeclaracao", declaracaoViewModel, true, apenasLeitura);

                        // Process steps bind to lower-case keys "description", "datetime" and
                        // "rationale", unlike the Portuguese keys used in most other grids.
                        var processoGridModel = new Grelha_ViewModel(models[4] as IGrelhaModel);
                        var processoGrid = new Grelha_View("HistoricoEtapaProcesso", processoGridModel, false, apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_Preenchimento_View( "Descrição", processoGridModel, "description"),
                                                new ColunaGrelha_EscolhaDataHora_View( "Data", processoGridModel, "datetime"),
                                                new ColunaGrelha_Preenchimento_View( "Justificação", processoGridModel, "rationale")
                                            });

                        // The source composite is named "HistoricoFonteDados", which is the next
                        // case label. Its own children are therefore built by this same method
                        // from models[5].
                        var fonteDados = new ElementoComposto_View(
                                            "HistoricoFonteDados",
                                            "Fonte dos dados",
                                            false,
                                            this,
                                            new ElementoComposto_ViewModel(models[5] as IElementoCompostoModel));
                        // Lineage groups the statement, the process steps and the sources.
                        var historico = new GrupoElementos_View(
                                                "Historico",
                                                true,
                                                AbstractComposto_View.BorderElementos.Pequena,
                                                new List<IControlo>()
                                                {
                                                    declaracao,
                                                    processoGrid,
                                                    fonteDados
                                                });

                        // The reports composite is named "RelatoriosQualidade", matching the case
                        // below, and is passed true as its third argument.
                        var relatorios = new ElementoComposto_View(
                                            "RelatoriosQualidade",
                                            "Relatório",
                                            true,
                                            this,
                                            new ElementoComposto_ViewModel(models[6] as IElementoCompostoModel));

                        // Only the three top-level groups are returned; every other control built
                        // above is nested inside one of them.
                        return new List<IControlo>()
                                {
                                    ambitoQualidade,
                                    historico,
                                    relatorios
                                };
                    }
                // Source data element: four models, indices 0 to 3, used as description, scale
                // denominator, bounding box and identifiers.
                case "HistoricoFonteDados":
                    {
                        // Description and denominator are both optional plain text fields. The
                        // denominator gets no numeric converter.
                        var descricaoModel = new Preenchimento_ViewModel(models[0] as IPreenchimentoModel);
                        var descricao = new Preenchimento_View("HistoricoFonteDadosDescricao", descricaoModel, false, apenasLeitura);

                        var denominadorModel = new Preenchimento_ViewModel(models[1] as IPreenchimentoModel);
                        var denominador = new Preenchimento_View("HistoricoFonteDadosDenominador", denominadorModel, false, apenasLeitura);

                        // Same extent layout as in the data quality case, over models[2] and
                        // models[3].
                        var extensaoModel = new LocalizacaoGeograficaViewModel(models[2] as ILocalizacaoGeograficaModel);
                        var extensaoGridModel = new Grelha_ViewModel(models[3] as IGrelhaModel);
                        // No child validation rule is set on this extent group, unlike the two
                        // other extent groups, which use ApenasUmActivo and PeloMenosUmActivo.
                        IControlo extensao = new GrupoElementos_View(
                                                    "ExtensaoGeografica",
                                                    false,
                                                    AbstractComposto_View.BorderElementos.Pequena,
                                                    new List<IControlo>()
                                                    {
                                                        new LocalizacaoGeografica_View(
                                                            "LocalizacaoGeografica",
                                                            extensaoModel,
                                                            false,
                                                            apenasLeitura,
                                                            new List<ColunaGrelha_View>()
                                                            {
                                                                new ColunaGrelha_Preenchimento_View( "Limite Este", extensaoModel, "LimiteEste")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_Preenchimento_View( "Limite Oeste", extensaoModel, "LimiteOeste")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_Preenchimento_View( "Limite Norte", extensaoModel, "LimiteNorte")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_Preenchimento_View( "Limite Sul", extensaoModel, "LimiteSul")
                                                                {PercentagemDaGrelha = 15, UseConverter = new DecimalToStringConverter()},
                                                                new ColunaGrelha_CaixaMarcacao_View( "A extensão contém recurso", extensaoModel, "CodigoTipoAreaGográfica")
                                                            }),
                                                        new Grelha_View(
                                                            "IdentificadorGeografico",
                                                            extensaoGridModel,
                                                            false,
                                                            apenasLeitura,
                                                            new List<ColunaGrelha_View>()
                                                            {
                                                                new ColunaGrelha_Preenchimento_View( "Identificador", extensaoGridModel, "Identificador"),
                                                                new ColunaGrelha_CaixaMarcacao_View( "A extensão contém recurso", extensaoGridModel, "CodigoTipoAreaGográfica")
                                                            })
                                                    });

                        // The returned group reuses the name "HistoricoFonteDados", the same name
                        // as the composite that asked for these controls.
                        var fonteDados = new GrupoElementos_View(
                                                    "HistoricoFonteDados",
                                                    false,
                                                    AbstractComposto_View.BorderElementos.Pequena,
                                                    new List<IControlo>()
                                                    {
                                                        descricao,
                                                        denominador,
                                                        extensao
                                                    });

                        return new List<IControlo>()
                                {
                                    fonteDados
                                };
                    }
                // Quality report: eighteen models, indices 0 to 17. Indices 0 to 8 fill the
                // measure part, 9 to 13 the conformity result and 14 to 17 the quantitative
                // result.
                case "RelatoriosQualidade":
                    {
                        // models[0] is the report type, passed true in the mandatory position.
                        // Measure name, identifier and description at 1 to 3 are passed false.
                        var tipoRelatorio = new Seleccao_View("RelatorioTipo", new SeleccaoViewModel(models[0] as ISeleccaoModel), true, apenasLeitura);
                        var designacaoMedida = new Preenchimento_View("RelatorioDesignacaoMedida", new Preenchimento_ViewModel(models[1] as IPreenchimentoModel), false, apenasLeitura);
                        var identificacaoMedida = new Preenchimento_View("RelatorioIdentificacaoMedida", new Preenchimento_ViewModel(models[2] as IPreenchimentoModel), false, apenasLeitura);
                        var descricaoMedida = new Preenchimento_View("RelatorioDescricaoMedida", new Preenchimento_ViewModel(models[3] as IPreenchimentoModel), false, apenasLeitura);

                        // models[4] is the evaluation method type, passed false in the mandatory
                        // position.
                        var metodoAvaliacao = new Seleccao_View("RelatorioTipoMetodoAvaliacao", new SeleccaoViewModel(models[4] as ISeleccaoModel), false, apenasLeitura);

                        var procedimentoAvaliacao = new GrupoElementos_View(
                            "Procedimento de Avaliação",
                            false,
                            AbstractComposto_View.BorderElementos.MuitoPequena,
                            new List<IControlo>()
                                {
                                    new Preenchimento_View("RelatorioTituloProcedimentoAvaliacao", new Preenchimento_ViewModel(models[5] as IPreenchimentoModel), false, apenasLeitura),
                                    new EscolhaDataView("RelatorioDataProcedimentoAvaliacao", new EscolhaData_ViewModel(models[6] as IEscolhaDataModel),
                                        new SeleccaoViewModel(models[7] as ISeleccaoModel), false, apenasLeitura)
                                }){ TipoRegraValidacaoFilhos = GrupoElementos_View.TipoRegraValidacao.TodosActivos };

                        // models[8] holds the measurement date-times, bound to the key "datetime".
                        var grelhaData = new Grelha_ViewModel(models[8] as IGrelhaModel);
                        var data = new Grelha_View("Data e Hora da Medição", grelhaData, false, apenasLeitura,
                            new List<ColunaGrelha_View>()
                                      {
                                          new ColunaGrelha_EscolhaDataHora_View("Data e Hora", grelhaData, "datetime")
                                      });

                        // The measure group gathers indices 0 to 8 in the order they appear on
                        // screen.
                        var medida = new GrupoElementos_View(
                            "Relatório",
                            false,
                            AbstractComposto_View.BorderElementos.Pequena,
                            new List<IControlo>()
                            {
                                tipoRelatorio,
                                designacaoMedida,
                                identificacaoMedida,
                                descricaoMedida,
                                metodoAvaliacao,
                                procedimentoAvaliacao,
                                data
                            });

                        // Indices 9 to 13 feed the conformity result. Each view model is created
                        // once because it is needed both by a control and in the removable group's
                        // list.
                        var conformidadeModel = new Preenchimento_ViewModel(models[9] as IPreenchimentoModel);
                        var conformidadeModelData = new EscolhaData_ViewModel(models[10] as IEscolhaDataModel);
                        var conformidadeModelDataTipo = new SeleccaoViewModel(models[11] as ISeleccaoModel);
                        var conformidadeModelExplicacao = new Preenchimento_ViewModel(models[12] as IPreenchimentoModel);
                        var conformidadeModelConforme = new SeleccaoViewModel(models[13] as ISeleccaoModel);

                        // The view-model list follows the same order as the controls:
                        // specification, date, date type, explanation, conformity.
                        var resultadoConformidade = new RemovableElementGroup_View(
                                                                "RelatorioResultadoConformidade",
                                                                false,
                                                                AbstractComposto_View.BorderElementos.MuitoPequena,
                                                                new List<IControlo>()
                                                                {
                                                                    new Preenchimento_View("RelatorioResultadoEspecificacao", conformidadeModel, true, apenasLeitura),
                                                                    new EscolhaDataView("RelatorioResultadoDataEspecificacao", conformidadeModelData, conformidadeModelDataTipo, true, apenasLeitura),
                                                                    new Preenchimento_View("RelatorioResultadoExplicacao", conformidadeModelExplicacao, true, apenasLeitura),
                                                                    new Seleccao_View("RelatorioResultadoConforme", conformidadeModelConforme, true, apenasLeitura)
                                                                },
                                                                new List<IViewModel>()
                                                                {
                                                                    conformidadeModel,
                                                                    conformidadeModelData,
                                                                    conformidadeModelDataTipo,
                                                                    conformidadeModelExplicacao,
                                                                    conformidadeModelConforme
                                                                });

                        // Indices 14 to 17 feed the quantitative result. Only the statistical
                        // error is passed false in the mandatory position.
                        var quantitativoModelTipoValor = new Preenchimento_ViewModel(models[14] as IPreenchimentoModel);
                        var quantitativoModelErroEstatistico = new Preenchimento_ViewModel(models[15] as IPreenchimentoModel);
                        var quantitativoModelValores = new Grelha_ViewModel(models[16] as IGrelhaModel);
                        var quantitativoModelValueUnit = new SeleccaoViewModel(models[17] as ISeleccaoModel);
                        // As with the conformity group, the view models are listed in the same
                        // order as their controls.
                        var quantitativo = new RemovableElementGroup_View(
                                                    "Quantitativo",
                                                    false,
                                                    AbstractComposto_View.BorderElementos.MuitoPequena,
                                                    new List<IControlo>()
                                                    {
                                                        new Preenchimento_View("RelatorioResultadoTipoValor", quantitativoModelTipoValor, true, apenasLeitura),
                                                        new Preenchimento_View("RelatorioResultadoErroEstatistico", quantitativoModelErroEstatistico, false, apenasLeitura),
                                                        new Grelha_View("RelatorioResultadoValores", quantitativoModelValores, true, apenasLeitura, new List<ColunaGrelha_View>()
                                                        {
                                                            new ColunaGrelha_Preenchimento_View("Valores", quantitativoModelValores, "value")
                                                        }),
                                                        new Seleccao_View("RelatorioResultadoValueUnit", quantitativoModelValueUnit, true, apenasLeitura)
                                                    },
                                                    new List<IViewModel>()
                                                    {
                                                        quantitativoModelTipoValor,
                                                        quantitativoModelErroEstatistico,
                                                        quantitativoModelValores,
                                                        quantitativoModelValueUnit
                                                    });

                        // The PeloMenosUmActivo rule covers the conformity and quantitative
                        // groups.
                        var resultado = new GrupoElementos_View(
                            "RelatorioResultados",
                            true,
                            AbstractComposto_View.BorderElementos.Pequena,
                            new List<IControlo>() { resultadoConformidade, quantitativo }) { TipoRegraValidacaoFilhos = GrupoElementos_View.TipoRegraValidacao.PeloMenosUmActivo };

                        // The measure group comes first and the results group second.
                        return new List<IControlo>()
                        {
                            medida,
                            resultado
                        };
                    }

                // Only models[9] is read, so the list must hold at least ten models. Its rows bind
                // to the key "EnderecoElectronico".
                case "Operacoes":
                        {
                            var gridModel = models[9] as IGrelhaModel;
                            var grelhaViewModel = new Grelha_ViewModel(gridModel);
                            var grelha = new Grelha_View("URL", grelhaViewModel, true, apenasLeitura,
                                                        new List<ColunaGrelha_View>()
                                                        {
                                                            new ColunaGrelha_Preenchimento_View( "URL", grelhaViewModel, "EnderecoElectronico")
                                                        });

                            // This text field is bound to Obtem_Operacoes_Model from ObjectosXML,
                            // the document-level model used by the top-level Operacoes control,
                            // not to an entry of models.
                            var url = new Preenchimento_View(
                                                nomeControlo,
                                                new Preenchimento_ViewModel(ObjectosXML.Obtem_Operacoes_Model()),
                                                true,
                                                apenasLeitura);
                            // The text field is listed before the URL grid.
                            return new List<IControlo>() { url, grelha };
                        }
                // The three contact kinds share one layout of ten models: indices 0 to 7 are text
                // fields, 8 is the function and 9 the electronic address grid.
                case "ContactoResponsavelMetadados":
                case "ResponsavelDistribuidor":
                case "PontoContacto":
                    {
                        // models[9] holds the electronic addresses, shown in a grid that is passed
                        // true in the mandatory position.
                        var onlineResourceModel = new Grelha_ViewModel(models[9] as IGrelhaModel);

                        // For ContactoResponsavelMetadados, the function is built with the
                        // five-argument overload and fixed values true, true, false, so
                        // apenasLeitura does not reach it. The other two kinds use the
                        // four-argument form with apenasLeitura.
                        var functionView = nomeControlo == "ContactoResponsavelMetadados" 
                            ? new Seleccao_View("Função",
                                                new SeleccaoViewModel(models[8] as ISeleccaoModel), true, true, false)
                            : new Seleccao_View("Função",
                                                new SeleccaoViewModel(models[8] as ISeleccaoModel), true, apenasLeitura);

                        // Only the organisation name at models[1] is passed true in the mandatory
                        // position. Name, phone, fax, address, city, postcode and country are all
                        // passed false.
                        var res = new List<IControlo>()
                            {
                                new Preenchimento_View("Nome",
                                    new Preenchimento_ViewModel(models[0] as IPreenchimentoModel), false, apenasLeitura),
                                new Preenchimento_View("Nome da Organização",
                                    new Preenchimento_ViewModel(models[1] as IPreenchimentoModel), true, apenasLeitura),
                                new Preenchimento_View("Telefone",
                                    new Preenchimento_ViewModel(models[2] as IPreenchimentoModel), false, apenasLeitura),
                                new Preenchimento_View("Fax",
                                    new Preenchimento_ViewModel(models[3] as IPreenchimentoModel), false, apenasLeitura),
                                new Preenchimento_View("Morada",
                                    new Preenchimento_ViewModel(models[4] as IPreenchimentoModel), false, apenasLeitura),
                                new Preenchimento_View("Cidade",
                                    new Preenchimento_ViewModel(models[5] as IPreenchimentoModel), false, apenasLeitura),
                                new Preenchimento_View("Código Postal",
                                    new Preenchimento_ViewModel(models[6] as IPreenchimentoModel), false, apenasLeitura),
                                new Preenchimento_View("País",
                                    new Preenchimento_ViewModel(models[7] as IPreenchimentoModel), false, apenasLeitura),
                                functionView,
                                new Grelha_View("Endereço Eletrónico", onlineResourceModel, true, apenasLeitura,
                                            new List<ColunaGrelha_View>()
                                            {
                                                new ColunaGrelha_Preenchimento_View( "Endereço Eletrónico", onlineResourceModel, "EnderecoElectronico")
                                            })
                            };
                        return res;
                    }
            }
            // Reached only when no case matched. Every case above returns, so this is the path for
            // unknown names.
            return null;
        }
    }
}
