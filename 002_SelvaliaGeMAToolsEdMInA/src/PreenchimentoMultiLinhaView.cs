/*
 * Multi-line variant of Preenchimento_View: it builds the normal text box, then lets it take line
 * breaks and wrap, showing between 3 and 10 lines.
 */
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// TextBox com várias linhas.
    /// </summary>
    public class PreenchimentoMultiLinhaView : Preenchimento_View
    {
        /** construtores **/
        public PreenchimentoMultiLinhaView(string nomeElemento, IPreenchimentoViewModel controloComandos_TextBox, bool obrigatorio, bool apenasLeitura)
            : base(nomeElemento, controloComandos_TextBox, obrigatorio, apenasLeitura) { }

        /*** Interface ***/
        protected override void ObtemPreenchimento()
        {
            // The base text box is built first, so these settings override its defaults.
            base.ObtemPreenchimento();
            Preenchimento.AcceptsReturn = true;
            Preenchimento.TextWrapping = TextWrapping.Wrap;
            Preenchimento.MinLines = 3;
            Preenchimento.MaxLines = 10;
            // A scroll bar appears only once the text is taller than 10 lines.
            Preenchimento.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }
    }
}
