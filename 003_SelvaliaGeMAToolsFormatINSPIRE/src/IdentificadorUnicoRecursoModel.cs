/*
 * Presents the identifier list of a metadata record's citation as an editable grid, split between
 * two kinds of entry that share one collection. The abstract base reaches the citation through the
 * metadata held by IObjectosXML, builds any missing link of that path in CriaObjecto, and forwards
 * removals and change notifications to the shared identifier collection. Each subclass picks out
 * its own entries in FiltraBindingSource, and the base relies on that filter for counting,
 * existence checks and deletion. The subclasses supply the column titles, the property paths a
 * grid binds to, the defaults for new entries and the validation message.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Shared plumbing for the identifier grids; everything that depends on which kind of
    /// identifier is shown is left abstract.
    /// </summary>
    public abstract class IdentificadorUnicoRecursoModel : IIdentificadorUnicoRecursoModel
    {
        protected IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }
        /// <summary>
        /// Resolved again on every access and null when Metadados is not an MD_Metadata_Type; only
        /// ObjectoExistente tests it for null.
        /// </summary>
        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

        public IdentificadorUnicoRecursoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        public object ObtemContexto()
        {
            // Walks identification, citation and CI_Citation with no null checks, so a missing
            // link throws; run CriaObjecto first or test with ObjectoExistente.
            return _MD_Metadata.Obtem_Identification().citation.CI_Citation;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler is attached to the whole identifier collection, so it fires for changes
            // to entries of both subclasses, not only those this model's filter shows.
            _MD_Metadata.Obtem_Identification().citation.CI_Citation.identifier.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // Counts only the entries the subclass filter keeps: three identifiers of which one
            // has an RS_Identifier give 2 in the MD_Identifier model and 1 in the RS one.
            return FiltraBindingSource().Count;
        }

        public bool ObjectoExistente()
        {
            try
            {
                // The path is tested link by link because ObtemContexto would throw on the first
                // missing one.
                if (_MD_Metadata == null
                  || _MD_Metadata.Obtem_Identification() == null
                  || _MD_Metadata.Obtem_Identification().citation == null
                  || _MD_Metadata.Obtem_Identification().citation.CI_Citation == null
                )
                {
                    return false;
                }

                // An empty filtered list means this subclass has nothing to show, even when
                // entries of the other kind exist.
                var lista = FiltraBindingSource();
                return lista != null && lista.Count != 0;
            }
            catch
            {
                // Any exception while filtering, such as a null identifier collection reaching
                // Where, is reported as absence instead of being raised.
                return false;
            }
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // FiltraBindingSource returns a new List, so removing from the underlying
                // collection inside this loop does not disturb the enumeration.
                var lista = FiltraBindingSource();
                foreach (var item in lista)
                {
                    Remove(item);
                }
            }
        }

        public void CriaObjecto()
        {
            // Cria_Identification runs before Obtem_Identification is read; each later step
            // creates a link only where it is null, so existing citation data and identifiers
            // survive and repeated calls add nothing.
            _MD_Metadata.Cria_Identification();

            if (_MD_Metadata.Obtem_Identification().citation == null)
            {
                _MD_Metadata.Obtem_Identification().citation = new CI_Citation_PropertyType();
            }
            
            if (_MD_Metadata.Obtem_Identification().citation.CI_Citation == null)
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation = new CI_Citation_Type();
            }

            if (_MD_Metadata.Obtem_Identification().citation.CI_Citation.identifier == null)
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.identifier = new ObservableCollection<MD_Identifier_PropertyType>();
            }
        }

        public void Remove(object elementoRemover)
        {
            // The as cast turns an element of any other type into null before it reaches Remove.
            _MD_Metadata.Obtem_Identification().citation.CI_Citation.identifier.Remove(elementoRemover as MD_Identifier_PropertyType);
        }

        public bool PermiteAdicionar()
        {
            // Adding is never blocked for identifiers.
            return true;
        }

        public abstract void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir);

        public abstract List<object> FiltraBindingSource();

        public abstract List<Coluna> ObtemColunas();

        public abstract object Adiciona();

        public abstract string ObtemPropertyPath();

        public abstract string Valida();

        public abstract string ObtemPropertyPath(string nomeColuna);
    }

    /// <summary>
    /// Handles plain identifiers: entries that have an MD_Identifier and no RS_Identifier.
    /// </summary>
    public class IdentificadorUnicoRecurso_MD_Identifier_Model : IdentificadorUnicoRecursoModel
    {
        public IdentificadorUnicoRecurso_MD_Identifier_Model(IObjectosXML objectosXML) : base(objectosXML)
        {}

        public override List<object> FiltraBindingSource()
        {
            var obj = ObtemContexto();
            if (obj == null)
            {
                return null;
            }

            // Disjoint from the RS filter, which takes every entry with an RS_Identifier; an entry
            // with neither value appears in neither grid.
            var l = (obj as CI_Citation_Type).identifier.Where(b => b.MD_Identifier != null && b.RS_Identifier == null);
            // Copies into a new list so callers can change the source collection while iterating
            // the result.
            return l.Cast<object>().ToList();
        }

        public override string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                // The path is relative to one MD_Identifier_PropertyType entry, the row object of
                // the grid.
                case "Codigo": return "MD_Identifier.code.CharacterString";
                default:
                    // Unknown column names give an empty path rather than an error.
                    return string.Empty;
            }
        }

        public override void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir)
        {
            switch (nomeColuna)
            {
                // Relies on MD_Identifier and code already existing, as Adiciona sets them up;
                // other column names are ignored.
                case "Codigo": (objectoSeleccionado as MD_Identifier_PropertyType).MD_Identifier.code.CharacterString = valorAtribuir; break;
                default: break;
            }
        }

        public override object Adiciona()
        {
            var contexto = ObtemContexto() as CI_Citation_Type;
            // The collection is created here too, so adding does not depend on CriaObjecto having
            // run.
            if (contexto.identifier == null)
            {
                contexto.identifier = new ObservableCollection<MD_Identifier_PropertyType>();
            }
            // The code starts as an empty string rather than null, so the bound path resolves at
            // once; Valida still counts it as missing until text is entered.
            var novo = new MD_Identifier_PropertyType()
            {
                MD_Identifier = new MD_Identifier_Type()
                {
                    code = new Title_PropertyType()
                    {
                        CharacterString = string.Empty
                    }
                }
            };

            // Adding to the ObservableCollection raises the event wired through
            // ObtemCollectionChanged.
            contexto.identifier.Add(novo);
            return novo;
        }

        public override string Valida()
        {
            int erros = 0;
            if (ObjectoExistente())
            {
                // Items come back typed as object; the filter yields only
                // MD_Identifier_PropertyType entries, so the foreach cast matches.
                foreach (MD_Identifier_PropertyType id in FiltraBindingSource())
                {
                    // One error per entry, however many of its links are missing.
                    if (id == null || id.MD_Identifier == null || id.MD_Identifier.code == null || string.IsNullOrWhiteSpace(id.MD_Identifier.code.CharacterString))
                    {
                        erros++;
                    }
                }
            }
            // Zero errors give an empty string, one the singular message and two or more the
            // plural one; for example two blank codes give MissingTextFields.
            return erros == 0 ? string.Empty : erros == 1 ? ValidationStrings.MissingTextField : ValidationStrings.MissingTextFields;
        }

        public override List<Coluna> ObtemColunas()
        {
            // The path is taken from ObtemPropertyPath so the column and AtribuiValor use the same
            // column name.
            var colunas = new List<Coluna>()
            {
                new Coluna() {Titulo = "Código", CaminhoPropriedade = ObtemPropertyPath("Codigo")}
            };
            return colunas;
        }

        public override string ObtemPropertyPath()
        {
            // The default path is that of the code column.
            return ObtemPropertyPath("Codigo");
        }
    }

    /// <summary>
    /// Handles reference-system identifiers: entries whose RS_Identifier is set.
    /// </summary>
    public class IdentificadorUnicoRecurso_RS_Identifier_Model : IdentificadorUnicoRecursoModel
    {
        public IdentificadorUnicoRecurso_RS_Identifier_Model(IObjectosXML objectosXML) : base(objectosXML)
        { }

        public override List<object> FiltraBindingSource()
        {
            var obj = ObtemContexto();
            if (obj == null)
            {
                return null;
            }

            // Takes every entry with an RS_Identifier, whatever its MD_Identifier holds.
            var l = (obj as CI_Citation_Type).identifier.Where(b => b.RS_Identifier != null);
            return l.Cast<object>().ToList();
        }

        public override string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "Codigo":          return "RS_Identifier.code.CharacterString";
                case "EspacoNomes":     return "RS_Identifier.codeSpace.CharacterString";
                default:
                    return string.Empty;
            }
        }

        public override void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir)
        {
            switch (nomeColuna)
            {
                // Both columns write through RS_Identifier, so the entry must already have its
                // code and codeSpace objects; other column names are ignored.
                case "Codigo": (objectoSeleccionado as MD_Identifier_PropertyType).RS_Identifier.code.CharacterString = valorAtribuir; break;
                case "EspacoNomes": (objectoSeleccionado as MD_Identifier_PropertyType).RS_Identifier.codeSpace.CharacterString = valorAtribuir; break;
                default: break;
            }
        }

        public override object Adiciona()
        {
            var contexto = ObtemContexto() as CI_Citation_Type;
            if (contexto.identifier == null)
            {
                contexto.identifier = new ObservableCollection<MD_Identifier_PropertyType>();
            }
            // The RS_Identifier_Type is assigned to the MD_Identifier property, while this model's
            // filter selects entries by RS_Identifier.
            var novo = new MD_Identifier_PropertyType()
            {
                MD_Identifier = new RS_Identifier_Type()
                {
                    code = new Title_PropertyType()
                    {
                        CharacterString = string.Empty
                    },
                    codeSpace = new CharacterString_PropertyType()
                    {
                        CharacterString = "PT_AZO"
                    }
                }
            };

            contexto.identifier.Add(novo);
            return novo;
        }

        public override string Valida()
        {
            int erros = 0;
            if (ObjectoExistente())
            {
                foreach (MD_Identifier_PropertyType id in FiltraBindingSource())
                {
                    // An entry whose RS_Identifier is null counts one error, and its fields are
                    // not inspected.
                    var idrs = id == null ? null : id.RS_Identifier;
                    if (idrs == null)
                    {
                        erros++;
                        continue;
                    }

                    // Code and codeSpace are counted separately, so one entry with both blank adds
                    // 2 and already yields the plural message.
                    if (idrs.code == null || string.IsNullOrWhiteSpace(idrs.code.CharacterString))
                    {
                        erros++;
                    }

                    if (idrs.codeSpace == null || string.IsNullOrWhiteSpace(idrs.codeSpace.CharacterString))
                    {
                        erros++;
                    }
                }
            }
            return erros == 0 ? string.Empty : erros == 1 ? ValidationStrings.MissingTextField : ValidationStrings.MissingTextFields;
        }

        public override List<Coluna> ObtemColunas()
        {
            var colunas = new List<Coluna>()
            {
                new Coluna() {Titulo = "Código", CaminhoPropriedade = ObtemPropertyPath("Codigo")},
                new Coluna() {Titulo = "Espaço de Nomes", CaminhoPropriedade = ObtemPropertyPath("EspacoNomes")}
            };
            return colunas;
        }

        public override string ObtemPropertyPath()
        {
            // Unlike the MD_Identifier model, no default property path is given here.
            return string.Empty;
        }
    }
}
