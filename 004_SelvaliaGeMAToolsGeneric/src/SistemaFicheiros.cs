/*
 * Wraps file dialogs and simple file operations for the desktop interface. The open dialogs load
 * the chosen files as XDocuments. A single file is returned directly, while several are returned
 * as FicheiroX entries named through Texto.ObtemRestoStringAposUltimaBarra. The save dialog writes
 * a document's root element as text. The folder picker remembers the last chosen folder in a
 * static field backed by the GeMA registry key through RegistryWindows, so the choice persists
 * across runs. Each dialog blocks in ShowDialog until the user closes it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;

namespace Selvalia.GeMA.Tools.Generic
{
    public class SistemaFicheiros
    {
        #region Métodos Públicos
        /// <summary>
        /// Tenta eliminar fisicamente o ficheiro do sistema de ficheiros, não lançando exceção em caso de erro
        /// </summary>
        /// <param name="caminhoFicheiroDestino">Caminho para o ficheiro a eliminar, incluindo extensão.</param>
        public static bool TentaEliminarFicheiro(string caminhoFicheiroDestino)
        {
            // A file that does not exist counts as deleted. Any exception, such as a file in use
            // or access denied, becomes false instead of propagating.
            try
            {
                if (!System.IO.File.Exists(caminhoFicheiroDestino))
                {
                    return true;
                }

                System.IO.File.Delete(caminhoFicheiroDestino);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static XDocument ObtemJanela_CarregarFicheiro()
        {
            XDocument _documentoDevolver = null;

            Microsoft.Win32.OpenFileDialog _janelaAbrirFicheiro = new Microsoft.Win32.OpenFileDialog();
            _janelaAbrirFicheiro.Multiselect = false;

            // Display OpenFileDialog by calling ShowDialog method 
            bool? _resultado = _janelaAbrirFicheiro.ShowDialog();

            // ShowDialog returns a nullable bool, so cancelling or closing the dialog without a
            // choice returns null. An invalid XML file throws from XDocument.Load.
            if (_resultado == true)
            {
                // The StreamReader is disposed once loading ends, releasing the file handle.
                using (StreamReader _leitor = new StreamReader(_janelaAbrirFicheiro.OpenFile()))
                {
                    _documentoDevolver = XDocument.Load(_leitor);
                }
            }

            return _documentoDevolver;
        }

        public static List<FicheiroX> ObtemJanela_CarregarFicheiros()
        {
            List<FicheiroX> _ficheirosXDevolver = new List<FicheiroX>();
            Microsoft.Win32.OpenFileDialog _janelaAbrirFicheiro = new Microsoft.Win32.OpenFileDialog();
            _janelaAbrirFicheiro.Multiselect = true;

            // Display OpenFileDialog by calling ShowDialog method 
            bool? _resultado = _janelaAbrirFicheiro.ShowDialog();

            if (_resultado == true)
            {
                // OpenFiles and FileNames share the same order, so index i pairs each stream with
                // its path.
                Stream[] _arrayStreams = _janelaAbrirFicheiro.OpenFiles();
                string[] _caminhosFicheiros = _janelaAbrirFicheiro.FileNames;

                try
                {
                    for (int i = 0; i < _arrayStreams.Length; i++)
                    {
                        Stream _streamFicheiro = _arrayStreams[i];
                        string _caminhoFicheiro = _caminhosFicheiros[i];

                        _ficheirosXDevolver.Add(new FicheiroX()
                        {
                            DocumentoX = XDocument.Load(new StreamReader(_streamFicheiro)),
                            NomeFicheiro = Texto.ObtemRestoStringAposUltimaBarra(_caminhoFicheiro)
                        });
                    }
                }
                finally
                {
                    // Every stream is closed even when a document fails to load. That failure
                    // still reaches the caller, and the entries already loaded are lost with the
                    // list.
                    foreach (Stream _streamAberto in _arrayStreams)
                    {
                        _streamAberto.Dispose();
                    }
                }
            }

            return _ficheirosXDevolver;
        }

        public static string Localiza_Ficheiro()
        {
            // This uses the Windows Forms dialog. Cancelling gives an empty string, not the null
            // that the WPF dialogs above return.
            System.Windows.Forms.OpenFileDialog _openFileDialog = new System.Windows.Forms.OpenFileDialog();
            if (_openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return _openFileDialog.FileName;
            else
                return string.Empty;
        }

        /// <summary>
        /// An in-memory cache of the last chosen folder. An empty value means it has not been
        /// loaded yet.
        /// </summary>
        private static string _ultimaDirectoriaLocalizada = "";

        private static string UltimaDirectoriaLocalizada 
        { 
            get 
            {
                // While the field is empty, every read asks the registry again. A missing key
                // yields null and a missing value yields empty, so the lookup repeats until a
                // folder has been saved.
                if(String.IsNullOrEmpty(_ultimaDirectoriaLocalizada))
                {
                    try
                    {
                        _ultimaDirectoriaLocalizada = RegistryWindows.ObtemValor_RegistryCurrentUser(@"Software\GeMA", @"UltimaDirectoriaUtilizada");
                    }
                    catch { }
                }

                return _ultimaDirectoriaLocalizada; 
            }
            set
            {
                // The field is updated first, so a failed registry write, which is ignored, still
                // keeps the folder for the rest of the run.
                _ultimaDirectoriaLocalizada = value;
                try
                {
                    RegistryWindows.AtribuiValor_RegistryCurrentUser(@"Software\GeMA", @"UltimaDirectoriaUtilizada", value);
                }
                catch { }
            }
        }

        public static string Localiza_Directoria()
        {
            return Localiza_Directoria("");
        }

        public static string Localiza_Directoria(string descricao)
        {
            FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
            _folderBrowserDialog.Description = descricao;
            
            if(!String.IsNullOrEmpty(UltimaDirectoriaLocalizada))
            {
                _folderBrowserDialog.SelectedPath = UltimaDirectoriaLocalizada;
            }

            if (_folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only a confirmed choice updates the remembered folder. Cancelling leaves it as
                // it was and returns empty.
                UltimaDirectoriaLocalizada = _folderBrowserDialog.SelectedPath;
                return _folderBrowserDialog.SelectedPath;
            }
            else
                return string.Empty;
        }

        public static string Obtem_CaminhoNovoFicheiroNomeAleatorio(string caminhoBase, string extensao)
        {
            // caminhoBase is joined directly, so it must end with a separator. With "base\" and
            // "xml", this gives "base\nomeFicheiro" plus a number from 0 to 999 plus ".xml".
            // Nothing checks whether the file already exists.
            return caminhoBase + @"nomeFicheiro" + (new Random()).Next(1000).ToString() + @"." + extensao;
        }

        public static Boolean Ficheiro_Existente(string caminhoFicheiroVerificar)
        {
            // Only the empty string is caught here. A null path goes on to File.Exists, which
            // returns false for null.
            if (caminhoFicheiroVerificar == string.Empty)
            {
                return false;
            }
            return File.Exists(caminhoFicheiroVerificar);
        }

        /// <returns>Caminho do ficheiro físico criado.</returns>
        public static string ObtemJanela_GravarFicheiroXML(XDocument documentoX)
        {
            Microsoft.Win32.SaveFileDialog _dialogoGravar = new Microsoft.Win32.SaveFileDialog();
            _dialogoGravar.DefaultExt = "xml";
            _dialogoGravar.Filter = "Ficheiros XML (*.xml)|*.xml|Todos os ficheiros (*.*)|*.*";
            _dialogoGravar.FilterIndex = 1;

            bool? _resultado = _dialogoGravar.ShowDialog();

            if (_resultado == true)
            {
                try
                {
                    // Only Root.ToString() is written, so the XML declaration is dropped.
                    // WriteAllText writes the text as UTF-8.
                    System.IO.File.WriteAllText(_dialogoGravar.FileName, documentoX.Root.ToString());

                    return _dialogoGravar.FileName;
                }
                catch
                {
                    // A failed write returns null, the same result as cancelling the dialog, so
                    // callers cannot tell the two apart.
                    return null;
                }                
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
