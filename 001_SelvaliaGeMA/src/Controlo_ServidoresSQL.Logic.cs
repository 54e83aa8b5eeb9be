/*
 * A child window that, during construction, asks SqlLocator for SQL Server names and adds them to
 * a bindable list, showing a wait cursor during the search.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.GeoDB;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA
{
    public partial class Controlo_ServidoresSQL: ChildWindow
    {
        private ObservableCollection<string> _listaServidoresSQLServer = new ObservableCollection<string>();
        public ObservableCollection<string> ListaServidoresSQLServer
        {
            get { return _listaServidoresSQLServer; }
            set { _listaServidoresSQLServer = value; }
        }

        public Controlo_ServidoresSQL()
        {
            InitializeComponent();

            // The search runs synchronously inside the constructor, so the caller cannot show the
            // window until it finishes.
            IniciaPesquisaServidoresSQL();
        }

        private void IniciaPesquisaServidoresSQL()
        {
            try
            {
                this.Cursor = Cursors.Wait;

                string[] wservers = SqlLocator.GetServers();

                // When nothing is found, the user is told how to type a server address and the
                // list stays empty; the finally block still restores the arrow cursor.
                if (wservers.Count() == 0)
                {
                    MessageBox.Show("Não foram encontrados servidores SQL Server. Poderá introduzir o endereço <nomeServidor> ou <nomeServidor>\\<nomeInstância> abaixo, na Pesquisa de Fontes de Metadados.");
                    return;
                }

                foreach (var nomeServidor in wservers)
                {
                    // Names are added one at a time to the same collection, so bound views see
                    // each addition.
                    _listaServidoresSQLServer.Add(nomeServidor);
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
