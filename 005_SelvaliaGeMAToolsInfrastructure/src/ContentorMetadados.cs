using System;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// Uma pasta, entidade ou base de dados de uma fonte de metadados. As operações passam
    /// à fonte com o caminho do contentor.
    /// </summary>
    public class ContentorMetadados
    {
        public ContentorMetadados()
        {
        }

        public ContentorMetadados(string nomeContentor, string caminhoContentor, IFonteMetadados fonteMetadados)
        {
            NomeContentor = nomeContentor;
            CaminhoContentor = caminhoContentor;
            FonteMetadados = fonteMetadados;
        }

        public string NomeContentor { get; set; }

        public string CaminhoContentor { get; set; }

        public IFonteMetadados FonteMetadados { get; set; }

        /// <summary>
        /// Erro ocorrido ao obter o contentor; as árvores mostram a sua mensagem.
        /// </summary>
        public Exception excepcao { get; set; }

        /// <summary>
        /// Indicado pela fonte quando cria o contentor.
        /// </summary>
        public bool Contem_SubContentoresMetadados { get; set; }

        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            return Contem_SubContentoresMetadados ? FonteMetadados.Obtem_ContentoresMetadados(CaminhoContentor) : new ObservableCollection<ContentorMetadados>();
        }

        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadados()
        {
            return FonteMetadados.Obtem_FicheirosMetadados(CaminhoContentor);
        }

        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadadosAprovados()
        {
            return FonteMetadados.Obtem_FicheirosMetadadosAprovados(CaminhoContentor);
        }

        /// <summary>
        /// ArgumentException com ParamName "filename" quando o nome já existe (lançada pela fonte).
        /// </summary>
        public FicheiroMetadados GetNewMetadataFile(string filename)
        {
            return FonteMetadados.Obtem_FicheiroMetadadosNovo(CaminhoContentor, filename);
        }
    }
}
