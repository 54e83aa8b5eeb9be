using System;
using System.Globalization;
using System.Windows;
using Selvalia.GeMA.ValidationRules;

namespace Selvalia.GeMA.Windows
{
    /// <summary>
    /// Pede o nome do novo ficheiro de metadados (validado por FilenameValidationRule).
    /// </summary>
    public partial class MetadataFilenameEntry : Window
    {
        public MetadataFilenameEntry()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// O texto tal como foi escrito pelo utilizador.
        /// </summary>
        public string NomeIntroduzido { get; set; }

        /// <summary>
        /// O nome do ficheiro, com a extensão .xml que as fontes listam.
        /// </summary>
        public string MetadataFilename
        {
            get
            {
                string nome = NomeIntroduzido.Trim();
                return nome.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? nome : nome + ".xml";
            }
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // O nome só é aceite quando a regra de validação o aceita; a janela fica aberta.
            if (new FilenameValidationRule().Validate(NomeIntroduzido, CultureInfo.CurrentCulture).IsValid)
            {
                this.DialogResult = true;
            }
        }
    }
}
