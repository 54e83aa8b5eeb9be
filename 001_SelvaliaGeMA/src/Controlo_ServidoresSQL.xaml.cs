/*
 * Dialog that lists SQL Server instances found by SqlLocator.GetServers and exposes the one
 * picked. The search runs synchronously in the constructor, so construction finishes only after it
 * returns. The caller reads ServidorSeleccionado after OK sets DialogResult to true.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.GeoDB;
using System.Linq;

namespace Selvalia.GeMA
{
    public partial class Controlo_ServidoresSQL : ChildWindow
    {
        public ObservableCollection<string> ListaServidoresSQLServer
        {
            get
            {
                return _listaServidoresSQLServer;
            }
            set
            {
                _listaServidoresSQLServer = value;
            }
        }
        private ObservableCollection<string> _listaServidoresSQLServer = new ObservableCollection<string>();

        /// <summary>
        /// O servidor escolhido na lista (nulo se nenhum foi escolhido).
        /// </summary>
        public string ServidorSeleccionado
        {
            // Null when nothing is selected or the selected item is not a string.
            get { return Lista_ServidoresSQL.SelectedItem as string; }
        }

        public Controlo_ServidoresSQL()
        {
            InitializeComponent();
            IniciaPesquisaServidoresSQL();
        }

        private void IniciaPesquisaServidoresSQL()
        {
            try
            {
                // The wait cursor is restored in the finally block even if GetServers throws; that
                // exception then propagates out of the constructor.
                this.Cursor = Cursors.Wait;
                string[] listaServidoresSQLServer = SqlLocator.GetServers();

                // An empty result only shows a hint that the server can be typed as <nomeServidor>
                // or <nomeServidor>\<nomeInstância>, and the list stays empty.
                if (listaServidoresSQLServer.Count() == 0)
                {
                    MessageBox.Show("Não foram encontrados servidores SQL Server. Poderá introduzir o endereço <nomeServidor> ou <nomeServidor>\\<nomeInstância> abaixo, na Pesquisa de Fontes de Metadados.");
                }
                else
                {
                    foreach (string servidorSQL in listaServidoresSQLServer)
                    {
                        // Servers are added to the existing collection rather than replacing it,
                        // so anything already holding this collection gets a change notification
                        // for each server.
                        this._listaServidoresSQLServer.Add(servidorSQL);
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void Botao_OK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
