/*
 * Code-behind for a login control that offers two authentication methods and collects user name,
 * password and domain. On construction it fills the method list, selects the first entry, then
 * sets an explanatory tooltip. The selection handler shows or hides the credential panels to match
 * the chosen method. The Autenticacao property copies the current control values into a new
 * Autenticacao object each time it is read.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public partial class Autenticacao_View : UserControl
    {
        public Autenticacao_View()
        {
            // Must run first, because it creates the named controls that the following steps bind,
            // select and decorate.
            InitializeComponent();

            AtribuiValores_ListaMetodosAutenticacao();

            StringBuilder infoTipoAutenticacao = new StringBuilder();
            infoTipoAutenticacao.AppendLine("Login do OEX:");
            infoTipoAutenticacao.AppendLine(" - Destina-se aos gestores de metadados nomeados pelas entidades do Organismo Exemplo (OEX)");
            infoTipoAutenticacao.AppendLine("   que aderiram à Infraestrutura Exemplo (IEX).");
            infoTipoAutenticacao.AppendLine();
            infoTipoAutenticacao.AppendLine("Login fora do OEX:");
            infoTipoAutenticacao.AppendLine(" - Destina-se aos restantes utilizadores que não pertencem a uma entidade do OEX,");
            infoTipoAutenticacao.AppendLine("   mas que possuem permissões para submeter metadados no Repositório Exemplo.");


            // The tooltip is set as a plain string on the horizontal panel, so hovering anywhere
            // over that panel shows it.
            ToolTipService.SetToolTip(PainelHorizontal_Autenticacao, infoTipoAutenticacao.ToString());
        }

        /// <summary>
        /// Builds a fresh snapshot on every get; the cast of SelectedValue relies on the list
        /// having a selection, which the constructor sets to the first entry.
        /// </summary>
        public Autenticacao Autenticacao
        {
            get
            {
                return new Autenticacao
                {
                    TipoAutenticacao = (TipoAutenticacao)Lista_MetodosAutenticacao.SelectedValue,
                    NomeUtilizador = NomeUtilizador.Text,
                    Password = Password.Password,
                    Dominio = Dominio.Text
                };
            }
        }

        /// <summary>
        /// Only the first added item is examined, and a change that adds nothing leaves both panels
        /// as they were. Forms and WindowsEspecifica show the user name and password panel, every
        /// other value hides it, and every branch keeps the domain panel collapsed.
        /// </summary>
        private void Lista_MetodosAutenticacao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                switch ((TipoAutenticacao)e.AddedItems[0])
                {
                    case TipoAutenticacao.Forms:
                        Painel_NomeUtilizadorPassword.Visibility = Visibility.Visible;
                        Painel_Dominio.Visibility = Visibility.Collapsed;
                        break;
                    case TipoAutenticacao.WindowsEspecifica:
                        Painel_NomeUtilizadorPassword.Visibility = Visibility.Visible;
                        Painel_Dominio.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        Painel_NomeUtilizadorPassword.Visibility = Visibility.Collapsed;
                        Painel_Dominio.Visibility = Visibility.Collapsed;
                        break;
                }
            }
        }

        private void AtribuiValores_ListaMetodosAutenticacao()
        {
            // If the list control is absent, the whole list setup is skipped.
            if (Lista_MetodosAutenticacao != null)
            {
                // Binds a fixed two-entry list, WindowsEspecifica then Forms, so index 0 selects
                // WindowsEspecifica. If the selection handler is attached to this list, that first
                // selection makes the user name and password panel visible.
                Lista_MetodosAutenticacao.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Source = new List<TipoAutenticacao> { TipoAutenticacao.WindowsEspecifica, TipoAutenticacao.Forms } });
                if (Lista_MetodosAutenticacao.SelectedIndex == -1)
                {
                    Lista_MetodosAutenticacao.SelectedIndex = 0;
                }
            }
        }
    }
}
