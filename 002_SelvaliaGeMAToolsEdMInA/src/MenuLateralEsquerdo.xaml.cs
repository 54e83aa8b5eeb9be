/*
 * Builds the editor's left-side menu in code: a list of views, a list of INSPIRE sections, a
 * hidden exit button and a check box that turns interface validation on and off. Picking a view or
 * a section stores the choice in Vista_Actual or SeccaoINSPIRE_Actual and asks the home window's
 * interface object to redraw. Changing the view or the check box also revalidates every control
 * and recounts the errors. The check box lives in a static field, so ValidacaoActiva is shared by
 * all instances and reads false until a menu has been built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml.XPath;
using Selvalia.GeMA.Tools.Generic;
using GeMA.Tools.Provider.SMA;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Search;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interaction logic for MenuLateralEsquerdo.xaml
    /// </summary>
    public partial class MenuLateralEsquerdo : UserControl
    {
        Home_EdMInA _home;
        public string Vista_Actual = "Todos";
        /// <summary>
        /// Stays "Todas" until the user picks a section, even though the section list itself opens
        /// with its first title selected.
        /// </summary>
        public string SeccaoINSPIRE_Actual = "Todas";
        public ListBox listaVistas;
        /// <summary>
        /// Static, so each new menu replaces it, and ValidacaoActiva then reads and writes the most
        /// recently built menu's check box.
        /// </summary>
        public static CheckBox validacaoActivaCheck;
        /// <summary>
        /// Created once and reused. Actualiza_NumeroErrosExistentes puts it in the panel only while
        /// validation is active.
        /// </summary>
        TextBlock errosExistentesBlock = new TextBlock();

        public MenuLateralEsquerdo(Home_EdMInA home)
        {
            this._home = home;
            InitializeComponent();
            AtribuiPainelPrincipal();
            // The first view refresh waits for Loaded because the list's initial selection is set
            // before its SelectionChanged handler is attached, so no refresh has run yet.
            Loaded += delegate { ActualizaMenuVistas(); };
        }
        /// <summary>
        /// Constroi a interface do menu lateral esquerdo.
        /// </summary>
        /// <returns>O painel da interface que é disposto.</returns>
        private StackPanel AtribuiPainelPrincipal()
        {
            StackPanel painelMenuLateral = Painel_MenuLateralEsquerdo;
            painelMenuLateral.Orientation = Orientation.Vertical;
            painelMenuLateral.Children.Add(Obtem_Acordeao());
            Button fecharEdMInAButton = new Button() { Content = "Sair" };
            // The exit button shuts down the whole application. It is added hidden, and whether it
            // is enabled depends on where the metadata file is located.
            fecharEdMInAButton.Click += delegate { Application.Current.Shutdown(); };
            fecharEdMInAButton.Visibility = Visibility.Hidden;
            painelMenuLateral.Children.Add(fecharEdMInAButton);
            // Only a local file or a network file with an association enables it; every other
            // location type disables it.
            switch (_home._ficheiroMetadados.Obtem_TipoLocalizacaoFicheiro())
            {
                case TipoLocalizacaoFicheiro.Local:
                case TipoLocalizacaoFicheiro.RedeComAssociacao:
                    fecharEdMInAButton.IsEnabled = true;
                    break;
                default:
                    fecharEdMInAButton.IsEnabled = false;
                    break;
            }
            TextBlock textoValidacaoActiva = new TextBlock() { Text = "Validação Activa: " };
            validacaoActivaCheck = new CheckBox();
            // Turning validation on and turning it off both revalidate all controls, so the error
            // count shown below, or its removal, matches the new state.
            validacaoActivaCheck.Checked += delegate
            {
                _home.interfaceUtilizador.ValidaTodosControlos();
                Actualiza_NumeroErrosExistentes();
            };
            validacaoActivaCheck.Unchecked += delegate
            {
                _home.interfaceUtilizador.ValidaTodosControlos();
                Actualiza_NumeroErrosExistentes();
            };
            StackPanel caixaValidacaoActiva = new StackPanel() { Orientation = Orientation.Horizontal };
            caixaValidacaoActiva.Children.Add(textoValidacaoActiva);
            caixaValidacaoActiva.Children.Add(validacaoActivaCheck);
            painelMenuLateral.Children.Add(caixaValidacaoActiva);
            return painelMenuLateral;
        }

        private StackPanel Obtem_Acordeao()
        {
            StackPanel painelAcordeao = new StackPanel();
            painelAcordeao.Orientation = Orientation.Vertical;
            listaVistas = new ListBox() { SelectionMode = SelectionMode.Single };
            ScrollViewer.SetVerticalScrollBarVisibility(listaVistas, ScrollBarVisibility.Disabled);
            listaVistas.Items.Add("Itens Existentes no Ficheiro");
            listaVistas.Items.Add("Itens Inválidos");
            listaVistas.Items.Add("Itens Obrigatórios");
            listaVistas.Items.Add("Todos");
            listaVistas.SelectedItem = Vista_Actual;
            // Attached only after the initial selection is set, so building the list triggers no
            // refresh.
            listaVistas.SelectionChanged += delegate { ActualizaMenuVistas(); };
            painelAcordeao.Children.Add(new TextBlock() { Text = "Vista" });
            painelAcordeao.Children.Add(listaVistas);
            ListBox seccoesINSPIRE = new ListBox() { HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch, SelectionMode = SelectionMode.Single };
            ScrollViewer.SetVerticalScrollBarVisibility(seccoesINSPIRE, ScrollBarVisibility.Disabled);
            foreach (string titulo in _home.interfaceUtilizador.ObtemTitulos_SeccoesINSPIRE())
            {
                seccoesINSPIRE.Items.Add(titulo);
            }
            seccoesINSPIRE.SelectedIndex = 0;
            seccoesINSPIRE.SelectionChanged += delegate(object _, SelectionChangedEventArgs e)
            {
                // Events that add no item, such as a cleared selection, are ignored. In single
                // selection mode a real pick adds exactly one item.
                if (e.AddedItems.Count == 1)
                {
                    SeccaoINSPIRE_Actual = e.AddedItems[0].ToString();
                    _home.interfaceUtilizador.ActualizaInterface_Filtra_SeccaoINSPIRE();
                }
            };
            painelAcordeao.Children.Add(new TextBlock() { Text = "Secções" });
            painelAcordeao.Children.Add(seccoesINSPIRE);
            return painelAcordeao;
        }
        /// <summary>
        /// Actualiza o painel de acordo com a vista seleccionada.
        /// </summary>
        private void ActualizaMenuVistas()
        {
            // Guards against a cleared selection, where SelectedItem would be null.
            if (listaVistas.SelectedItems.Count == 1)
            {
                Vista_Actual = listaVistas.SelectedItem.ToString();
                // The interface object may not exist yet when Loaded fires. In that case only
                // Vista_Actual is updated.
                if (_home.interfaceUtilizador != null)
                {
                    _home.interfaceUtilizador.ActualizaInterface_MenuLateral_Vista();
                    _home.interfaceUtilizador.ValidaTodosControlos();
                    Actualiza_NumeroErrosExistentes();
                }
            }
        }

        /// <summary>
        /// Determina se a validação de interface está activa ou não.
        /// </summary>
        public static bool ValidacaoActiva
        {
            get
            {
                // A null IsChecked counts as inactive, and so does a menu that has not been built
                // yet.
                if (validacaoActivaCheck == null || validacaoActivaCheck.IsChecked.HasValue == false)
                    return false;
                return validacaoActivaCheck.IsChecked.Value;
            }
            set
            {
                // Ignored when no menu exists. Otherwise a changed value raises Checked or
                // Unchecked, which revalidates and recounts.
                if (validacaoActivaCheck != null)
                validacaoActivaCheck.IsChecked = value;
            }
        }

        /// <summary>
        /// Actualiza o número de erros existentes neste momento na interface.
        /// </summary>
        public void Actualiza_NumeroErrosExistentes()
        {
            if (ValidacaoActiva)
            {
                // Sums the error counts of all controls. For example, controls reporting 0, 2 and
                // 1 errors give the text "Erros existentes: 3".
                int errosCount = 0;

                foreach (IControlo control in _home.interfaceUtilizador.elementosInterface)
                {
                    errosCount += control.GetValidationErrorCount();
                }

                // The Contains check stops the block being added twice across repeated refreshes.
                // The block lands at the end of the panel, after the validation check box.
                if (Painel_MenuLateralEsquerdo.Children.Contains(errosExistentesBlock) == false)
                    Painel_MenuLateralEsquerdo.Children.Add(errosExistentesBlock);
                errosExistentesBlock.Text = "Erros existentes: " + errosCount;
            }
            else
                Painel_MenuLateralEsquerdo.Children.Remove(errosExistentesBlock);
        }

    }
}
