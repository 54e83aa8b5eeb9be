using System;
using System.Windows;

namespace Selvalia.GeMA.Tools.EdMInA.Windows
{
	/// <summary>
	/// Interaction logic for TextEntryWindow.xaml
	/// </summary>
	public partial class TextEntryWindow : Window
	{
        /// <summary>
        /// Cria uma nova instância da classe com os valores por omissão
        /// </summary>
		private TextEntryWindow()
		{
			// Kept private so every instance goes through the public constructor and always gets a
			// label.
			this.InitializeComponent();           
		}

		/// <summary>
		/// Cria uma nova instância da classe
		/// </summary>
		/// <param name="title">Título da janela</param>
		/// <param name="label">Label do campo de texto</param>
		public TextEntryWindow(string title, string label) : this()
		{
			// A null title keeps the window's existing title. A null label is refused.
			if (label == null) throw new ArgumentNullException("label");
			this.labelTextEntry.Content = label;
			if (title != null) this.Title = title;
		}

		/// <summary>
		/// Devolve o texto introduzido pelo utilizador
		/// </summary>
		public string TextEntry { get { return this.textEntryTextBox.Text; } }

        /// <summary>
        /// Se o utilizador clicar em "OK"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void okButton_Click(object sender, RoutedEventArgs e)
		{
			// Setting DialogResult closes the window and sets the return value of ShowDialog. It
			// works only when the window was opened with ShowDialog. TextEntry is read after it
			// closes.
			this.DialogResult = true;
		}     

        /// <summary>
        /// Se o utilizador clicar em "Cancelar"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
    }
}
