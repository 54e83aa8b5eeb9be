/*
 * Dialog in which the user types or picks a metadata source, backed by values kept through
 * RegistryWindows. On opening it fills the text box with the last value stored under
 * ServidorBasesDados, and it shows the favourites button only if a favourites list exists. The
 * favourites button toggles a sorted list over the text box, and choosing an entry copies it into
 * the box. Confirming with the OK button or Enter stores the text as a favourite and as the last
 * value, then closes with DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.GeoDB;

namespace Selvalia.GeMA
{
    public partial class Controlo_EscolhaFonteMetadadosEspecifica : ChildWindow
    {
        List<string> listaFonteMetadados;
        /// <summary>
        /// The handler is kept in a field so the same delegate instance can be detached with -=; a
        /// newly created delegate would not remove the attached one.
        /// </summary>
        SelectionChangedEventHandler eventoActualizaFonteMetadadosFavorita;

        /// <summary>
        /// Devolve o valor da fonte de metadados indicada
        /// </summary>
        public string FonteMetadadosPreenchida
        {
            get
            {
                return this.Preenchimento_PesquisaFonteMetadados.Text;
            }
            set
            {
                this.Preenchimento_PesquisaFonteMetadados.Text = value;
            }
        }

		public Controlo_EscolhaFonteMetadadosEspecifica()
		{
			InitializeComponent();
            eventoActualizaFonteMetadadosFavorita = new SelectionChangedEventHandler(Favoritos_SelectionChanged);
            AtribuiUltimoValorUtilizado_FonteMetadados();
            ActualizaVisibilidade_BotaoFavoritos();
		}

        private void Preenchimento_PesquisaFonteMetadados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Return))
            {
                // Enter goes through the same path as the OK button, with null arguments, so the
                // value is stored as a favourite in both cases.
                Botao_OK_Click(null, null);
            }
        }

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void Botao_OK_Click(object sender, RoutedEventArgs e)
		{
            // The typed value is saved before the window closes, so it shows in the favourites
            // list next time.
            GuardaFavoritos(this.FonteMetadadosPreenchida);

			this.DialogResult = true;
        }

        private void Botao_Favoritos_Click(object sender, RoutedEventArgs e)
        {
            // The list is reloaded from the registry and sorted on each click before it is shown
            // or hidden.
            this.listaFonteMetadados = RegistryWindows.ObtemRegistry_FontesMetadados();
            this.listaFonteMetadados.Sort();
            Lista_Favoritos.ItemsSource = this.listaFonteMetadados;
            ActualizaVisibilidade_ListaFavoritos();
        }

        private void ActualizaVisibilidade_ListaFavoritos()
        {
            // Acts as a toggle. While the list is shown the text box is disabled and the selection
            // handler is attached, so selections reach the text box only while the list is open;
            // hiding it reverses both.
            if (Lista_Favoritos.Visibility == Visibility.Visible)
            {
                Lista_Favoritos.Visibility = System.Windows.Visibility.Collapsed;
                this.Preenchimento_PesquisaFonteMetadados.IsEnabled = true;
                Lista_Favoritos.SelectionChanged -= eventoActualizaFonteMetadadosFavorita;
            }
            else
            {
                this.Preenchimento_PesquisaFonteMetadados.IsEnabled = false;
                Lista_Favoritos.SelectionChanged += eventoActualizaFonteMetadadosFavorita;
                // The list is sized to the search panel's current rendered width each time it
                // opens.
                Lista_Favoritos.Width = PainelHorizontal_PesquisaFonteMetadados.ActualWidth;
                Lista_Favoritos.Visibility = Visibility.Visible;
            }
        }

        private void Favoritos_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The item's ToString text becomes the source value; a cleared selection (null item)
            // leaves the box untouched.
            var itemSeleccionado = (e.OriginalSource as ListBox).SelectedItem;
            if (itemSeleccionado != null)
            {
                var valorLista = itemSeleccionado.ToString();
                FonteMetadadosPreenchida = valorLista;
            }
        }

        private void AtribuiUltimoValorUtilizado_FonteMetadados()
        {
            var ultimoValorManual = RegistryWindows.ObtemRegistry_ServidorBasesDados();
            // An empty stored value keeps whatever text the box already has.
            if (ultimoValorManual != string.Empty)
            {
                this.FonteMetadadosPreenchida = ultimoValorManual;
            }
        }

        public void ActualizaVisibilidade_BotaoFavoritos()
        {
            this.listaFonteMetadados = RegistryWindows.ObtemRegistry_FontesMetadados();

            // Only a null list hides the button; an empty list still shows it.
            if (this.listaFonteMetadados == null)
            {
                Botao_Favoritos.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                Botao_Favoritos.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void GuardaFavoritos(string caminhoFonteMetadados)
        {
            try
            {
                // Starts from the stored list, so the favourites not opened in this window are kept.
                var favoritos = RegistryWindows.ObtemRegistry_FontesMetadados() ?? new List<string> ();

                // Contains uses case-sensitive string equality, so values differing only in letter
                // case are stored as separate favourites.
                if (!favoritos.Contains(caminhoFonteMetadados))
                {
                    favoritos.Add(caminhoFonteMetadados);
                }

                RegistryWindows.AtribuiRegistry_FontesMetadados(favoritos);
                // The last value is written after the list, so if writing the list fails, the last
                // value is not updated either.
                RegistryWindows.AtribuiRegistry_ServidorBasesDados(this.Preenchimento_PesquisaFonteMetadados.Text);
            }
            catch
            {
                // Localização da chave no registo para o programa é para máquina. 
                // Se para o utilizador logado a permissão não está atribuida, então não é possível adicionar um Favorito.
            }
        }
	}
}
