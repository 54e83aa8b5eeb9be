using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Search
{
    /// <summary>
    /// Separador de pesquisa de uma fonte CSW: a pesquisa simples (um texto em qualquer campo) e a pesquisa avançada
    /// (a árvore de condições que o InterfaceUtilizador constrói, com o mapa). A Pesquisa envia-as ao catálogo da
    /// fonte e entrega os ficheiros encontrados em ListaFicheirosMetadados.
    /// </summary>
    public class MainPage_PesquisaMetadados : UserControl
    {
        private const int NumeroMaximoResultados = 100;

        /// <summary>
        /// "Resultados encontrados:" e o número (TextBlock em Children[1]), que a Pesquisa mostra no fim de cada pesquisa.
        /// </summary>
        public static StackPanel painelNumeroResultados;

        private ObservableCollection<FicheiroMetadados> _listaFicheirosMetadados;

        public event EventHandler ListaFicheirosMetadadosActualizada;

        public IFonteMetadados FonteMetadados { get; private set; }

        public ObservableCollection<FicheiroMetadados> ListaFicheirosMetadados
        {
            get { return _listaFicheirosMetadados; }
            set
            {
                _listaFicheirosMetadados = value;
                if (ListaFicheirosMetadadosActualizada != null)
                    ListaFicheirosMetadadosActualizada(this, EventArgs.Empty);
            }
        }

        public MainPage_PesquisaMetadados(IFonteMetadados fonteMetadados)
        {
            FonteMetadados = fonteMetadados;
            // O catálogo pesquisado é o da própria fonte, cujo endereço é também o do serviço que recebe os pedidos.
            Pesquisa pesquisa = new Pesquisa(this, NumeroMaximoResultados, fonteMetadados.CaminhoFonteMetadados);

            // Pesquisa simples
            TextBox textoPesquisar = new TextBox { Width = 300 };
            Button botaoPesquisaSimples = new Button { Content = "Pesquisar", Width = 100, Margin = new Thickness(5, 0, 0, 0) };
            botaoPesquisaSimples.Click += (s, e) => pesquisa.Inicia_PesquisaSimples(textoPesquisar.Text);
            StackPanel painelPesquisaSimples = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(5) };
            painelPesquisaSimples.Children.Add(textoPesquisar);
            painelPesquisaSimples.Children.Add(botaoPesquisaSimples);

            // Pesquisa avançada
            TreeView arvorePesquisaAvancada = new TreeView { Margin = new Thickness(5) };
            new InterfaceUtilizador(arvorePesquisaAvancada);
            Button botaoPesquisaAvancada = new Button { Content = "Pesquisar", Width = 100, Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Left };
            botaoPesquisaAvancada.Click += (s, e) =>
            {
                try
                {
                    pesquisa.Inicia_PesquisaAvancada(arvorePesquisaAvancada);
                }
                catch (Exception excepcao)
                {
                    MessageBox.Show(excepcao.Message);
                }
            };

            painelNumeroResultados = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(5), Visibility = Visibility.Collapsed };
            painelNumeroResultados.Children.Add(new TextBlock { Text = "Resultados encontrados: " });
            painelNumeroResultados.Children.Add(new TextBlock());

            StackPanel painel = new StackPanel();
            painel.Children.Add(new Label { Content = "Pesquisa simples" });
            painel.Children.Add(painelPesquisaSimples);
            painel.Children.Add(new Label { Content = "Pesquisa avançada" });
            painel.Children.Add(arvorePesquisaAvancada);
            painel.Children.Add(botaoPesquisaAvancada);
            painel.Children.Add(painelNumeroResultados);
            Content = new ScrollViewer { Content = painel };
        }
    }
}
