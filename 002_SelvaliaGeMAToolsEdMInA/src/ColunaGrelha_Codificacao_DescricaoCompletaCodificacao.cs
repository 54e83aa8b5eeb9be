using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Classe utilizada para os dados de identificação na coluna de "Descrição Completa da Codificação" dentro da janela de codificação da
    /// ferramenta EdMINA
    /// </summary>
    public class ColunaGrelha_Codificacao_DescricaoCompletaCodificacao: ColunaGrelha_Seleccao_View
    {

        private readonly IColunaGrelha_Seleccao_Model _codificacaoNomesModel;
        private readonly IObjectosXML _objectosXML;

        /// <summary>
        /// Dicionario que faz a associação entre o que aparece na dropBox e o hiperlink
        /// Utilizado aquando da escolha de uma opção que não seja "Outro"
        /// </summary>
        Dictionary<string, string> distributionNames = new Dictionary<string, string>()  
        { 
            {"ASCII", "ASCII"},
            {"ATOM", "ATOM"},
            {"Autocad DWG/DXF", "Autocad_DWG_DXF"},
            {"BMP", "BMP"},
            {"CSV", "CSV" },
            {"ECW", "ECW" },
            {"ESRI Geodatabase", "ESRI_Geodatabase" },
            {"GeoJSON", "GeoJSON" },
            {"GeoTIFF", "GeoTIFF"},
            {"GML", "GML" },
            {"KML / KMZ", "KML_KMZ" },
            {"Microstation DGN", "Microstation_DGN"},
            {"PostgreSQL / PostGIS", "PostgreSQL_PostGIS"},
            {"ESRI Shapefile", "Shapefile"},
            {"SID", "SID"},
            {"SpatiaLite", "SpatiaLite" },
            {"WCS", "WCS"},
            {"WFS", "WFS" },
            {"WMS", "WMS" },
            {"Outro", "Outro" } 
        };

        /// <summary>
        /// Cria uma nova coluna para as linhas da tabela de codificação
        /// </summary>
        /// <param name="codificacaoViewModel">Dados a serem utilizados na coluna</param>
        /// <param name="apenasLeitura">Opção para tornar a escrita na grelha proibida</param>
        public ColunaGrelha_Codificacao_DescricaoCompletaCodificacao(IObjectosXML objectosXML, IColunaGrelha_Seleccao_Model codificacaoViewModel, bool apenasLeitura)
            : base(codificacaoViewModel, "Nome", false)
        {
            this._codificacaoNomesModel = codificacaoViewModel;
            this._objectosXML = objectosXML;
        }

        /// <summary>
        /// Cria a dropBox com todos os formatos possíveis utilizando o dicionario distributionNames
        /// </summary>
        /// <param name="dataItem">Contexto das propriedades utilizadas na coluna</param>
        /// <returns></returns>
        protected override FrameworkElement ObtemComboBox(object dataItem)
        {
            ComboBox seleccaoNome = (ComboBox)base.ObtemComboBox(dataItem);
            
            //Inicializar a dropBox com o valor apropriado, caso exista
            seleccaoNome.Text = distributionNames.FirstOrDefault(x => x.Value == ((MD_Format_PropertyType) dataItem).MD_Format.name.CharacterString).Key;

            //Adicionar o evento associado a mudança do valor na dropBox
            seleccaoNome.SelectionChanged += (sender, e) =>
            {
                // The selected item's text must be one of the distributionNames keys. The indexer
                // on the next line throws KeyNotFoundException for any other text.
                string nome = e.AddedItems[0].ToString();
                string hiperlink = distributionNames[nome];
                //Alterar o texto na caixa correspondente ao hiperlink, se for diferente de "Outro" colocar com o hiperlink correspondente
                //e com a caixa não active, caso contrário limpar o texto da caixa e ativa-la
                DependencyObject parent = VisualTreeHelper.GetParent(((ComboBox)sender).Parent);
                // This depends on the row layout: the cell at child index 1 of the row's visual
                // parent must hold the hyperlink TextBox next to this column.
                TextBox distribuicao = ((DataGridCell)VisualTreeHelper.GetChild(parent, 1)).Content as TextBox;
                // A known format locks the hyperlink box with its fixed value. "Outro" clears and
                // unlocks it so the user can type a value.
                if (nome != "Outro") 
                {
                    distribuicao.IsEnabled = false;
                    distribuicao.Text = hiperlink;
                }
                else 
                {
                    distribuicao.IsEnabled = true;
                    distribuicao.Text = "";
                }

                //Alterar o valor do "Applications Protocol" consoante hiperlink da distribuição selecionado
                if (nome == "ATOM" || nome == "WCS" || nome == "WFS" || nome == "WMS")
                {
                    Home_EdMInA parentHome = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>((ComboBox)sender) as Home_EdMInA;
                    // With no Home_EdMInA ancestor, for example when the column is hosted
                    // elsewhere, nothing beyond the hyperlink cell is changed.
                    if (parentHome != null) //Caso esteja a usar no EdMINA
                    {
                        IList<IControlo> controlos = parentHome.interfaceUtilizador.elementosInterface;
                        foreach (IControlo controlo in controlos)
                        {
                            if (controlo.NomeControlo == "PalavraChave")
                            {
                                ElementoComposto_View palavrasChaveLivres = null;
                                foreach (var child in controlo.Children)
                                {
                                    if (child is Border && (child as Border).Child is ElementoComposto_View && ((child as Border).Child as ElementoComposto_View).NomeControlo == "PalavrasChaveLivres")
                                    {//Obter o campo "Palavras Chave Livres" para a palavra chaves que contém "infoFeatureAccessService"
                                        palavrasChaveLivres = (child as Border).Child as ElementoComposto_View;
                                        break;
                                    }
                                }
                                if (palavrasChaveLivres != null)
                                {
                                    //Para verificar se já existia uma palavra chave de uma codificacao
                                    TabItem tabItemPalavraChave = null;
                                    // Children[1] is the TabControl of keyword groups. With a
                                    // single child there are no groups to search yet.
                                    if (palavrasChaveLivres.Children.Count > 1)
                                    {
                                        ItemCollection collection = ((palavrasChaveLivres.Children[1]) as TabControl).Items;
                                        // If several groups match, the last one wins.
                                        foreach (TabItem item in collection)
                                        {
                                            Preenchimento_View valor = ((item.Content as StackPanel).Children[3] as Border).Child as Preenchimento_View;
                                            if (valor.Valor != null && valor.Valor.ToString() == "ISO 19119 service taxonomy")
                                            {
                                                tabItemPalavraChave = item;
                                            }
                                        }
                                    }
                                    if (tabItemPalavraChave == null)   //Caso não exista, criar
                                    {
                                        tabItemPalavraChave = palavrasChaveLivres.AdicionaElementoCompostoNovo();
                                        
                                        //Atualizar e reatribuir conteúdos
                                        palavrasChaveLivres.ActualizaDataContext();
                                        palavrasChaveLivres.AtribuiConteudo();
                                    }

                                    //Colocar o texto correspondente
                                    string nomeSubstituto = "infoFeatureAccessService";           
                                    switch (nome){
                                        case "WMS":
                                            nomeSubstituto = "infoMapAccessService";
                                            break;
                                        case "WCS":
                                            nomeSubstituto = "infoCoverageAccessService";
                                            break;
                                        default:
                                            break;
                                    }

                                    Grelha_View keywordGrid = ((tabItemPalavraChave.Content as StackPanel).Children[1] as Border).Child as Grelha_View;
 
                                    //Inserir uma linha na tabela para a palavra chave, caso ainda exista mais que uma linha, caso contrario 
                                    //Atualizar e reatribuir o nosso DataContext e inserir a palavra chave na célula pretendida
                                    if (keywordGrid.Children.Count > 1)
                                    {
                                        // Children[1] is the DataGrid. Its ItemsSource holds the
                                        // current keywords.
                                        var palavrasChave = ((keywordGrid.Children[1] as DataGrid).ItemsSource as IEnumerable<Title_PropertyType>);  //Obtém as keywords
                                        bool existePalavraChave = false;
                                        foreach (Title_PropertyType palavraChave in palavrasChave)
                                        {
                                            string characterString = palavraChave.CharacterString;
                                            // Only an empty string falls back to the anchor value;
                                            // a null CharacterString is compared as is.
                                            if (characterString == "") 
                                            {
                                                characterString = palavraChave.Anchor.Value;
                                            }
                                            if (characterString == nomeSubstituto)
                                            {
                                                existePalavraChave = true;
                                            }
                                        }

                                        // The ItemsSource must be an ObservableCollection, or the
                                        // cast gives null. After adding, the handler returns, so
                                        // the value and date cells below are filled only on the
                                        // other paths.
                                        if (existePalavraChave == false)
                                        {
                                            (palavrasChave as System.Collections.ObjectModel.ObservableCollection<Title_PropertyType>).Add
                                                (new Title_PropertyType()
                                                {
                                                    CharacterString = nomeSubstituto
                                                });
                                            return;
                                        }          
                                    }
                                    else {
                                        // An empty grid has no DataGrid child yet. Create and add
                                        // the item, then refresh so Children[1] exists before
                                        // keyword[0] is written.
                                        keywordGrid.grelhaViewModel.CriaObjecto();
                                        keywordGrid.grelhaViewModel.AdicionaItem();
                                        //Atualizar e reatribuir conteúdos
                                        keywordGrid.ActualizaDataContext();
                                        keywordGrid.FoiAlterado = true;
                                        keywordGrid.AtribuiConteudo();

                                        ((keywordGrid.Children[1] as DataGrid).DataContext as MD_Keywords_Type).keyword[0].CharacterString = nomeSubstituto;
                                    }
                                    
                                    //A Célula para o campo "valor"
                                    Preenchimento_View valorCampo = ((tabItemPalavraChave.Content as StackPanel).Children[3] as Border).Child as Preenchimento_View;
                                    // Delete before CriaObjecto resets the field to a fresh object
                                    // instead of adding to the old one.
                                    valorCampo.prenchimentoViewModel.Delete();
                                    valorCampo.prenchimentoViewModel.CriaObjecto();
                                    //Atualizar e reatribuir conteúdos
                                    valorCampo.ActualizaDataContext();
                                    valorCampo.AtribuiConteudo();
                                    ((dynamic)keywordGrid.grelhaViewModel.ObtemContexto()).thesaurusName.CI_Citation.title.CharacterString = "ISO 19119 service taxonomy";
                                    
                                    //A Célula para o campo "tipoDataInscrição"
                                    EscolhaDataView tipoDataInscricao = ((tabItemPalavraChave.Content as StackPanel).Children[4] as Border).Child as EscolhaDataView;
                                    // Index 4 of the group's StackPanel must be the date field.
                                    // The same delete, create and refresh order as the value field
                                    // applies.
                                    tipoDataInscricao.escolhaDataViewModel.Delete();
                                    tipoDataInscricao.escolhaDataViewModel.CriaObjecto();
                                    //Atualizar e reatribuir conteúdos
                                    tipoDataInscricao.escolhaDataViewModel.AdicionaItem();
                                    tipoDataInscricao.ActualizaDataContext();
                                    dynamic tipoData = tipoDataInscricao.seleccaoTipoDataViewModel;
                                    // The thesaurus date type is always set to "publication".
                                    tipoData.CriaObjecto("publication");
                                    //Atualizar e reatribuir conteúdos
                                    tipoDataInscricao.AtribuiConteudo();
                                    tipoDataInscricao.ActualizaDataContext();
                                    //Preencher com o ano de 2003 e não constar como dado a preencher
                                    tipoDataInscricao.Valor = "2003";
                                    tipoDataInscricao.EscolhaData.SelectedDate = new DateTime(2003, 1, 1);
                                }
                            }
                        }
                    }
                }

            };
            return seleccaoNome;
        }
    }
}
