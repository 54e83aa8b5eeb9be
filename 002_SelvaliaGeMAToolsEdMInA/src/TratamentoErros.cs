/*
 * Shows and clears a validation message under a control and colours the borders of the controls
 * that contain it. Adding a message first clears the one held in the caller's slot, so each slot
 * shows at most one. The ref parameter is how the caller keeps the element for the next removal.
 * Both methods walk up ParentView from the panel, so the error colouring spreads to every
 * enclosing group.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class TratamentoErros
    {
        public static void AcrescentaMensagemErro(
            StackPanel painelPossuidorElementoPossuidorErro,
            UIElement elementoPossuidorErro,
            string mensagemErro,
            ref UIElement elementoMensagemErro)
        {
            // Runs the removal walk first, which may reset borders to normal just before they are
            // turned pink below.
            RemoveMensagemErro(painelPossuidorElementoPossuidorErro, ref elementoMensagemErro);
            GradientStopCollection linearGradientStopCollection;
            linearGradientStopCollection = new GradientStopCollection();
            linearGradientStopCollection.Add(new GradientStop { Color = Colors.Red, Offset = 0.0 });
            linearGradientStopCollection.Add(new GradientStop { Color = Colors.Red, Offset = 0.5 });
            // Solid red for the first half, fading to white at the right edge, since the brush
            // angle is 0.
            linearGradientStopCollection.Add(new GradientStop { Color = Colors.White, Offset = 1.0 });
            elementoMensagemErro = new Border
            {
                Margin = new Thickness(0, 4, 0, 0),
                Padding = new Thickness(5,2,5,2),
                Background = new LinearGradientBrush(linearGradientStopCollection, 0),
                Child = new TextBlock { Text = mensagemErro}
            };
            painelPossuidorElementoPossuidorErro.Children.Add(elementoMensagemErro); 
            IControlo controloActual = painelPossuidorElementoPossuidorErro as IControlo;
            // Stops at the top of the chain. A panel that is not an IControlo paints nothing.
            while (controloActual != null)
            {
                InterfaceUtilizador_EdMInA.ChangeBorderColorGradients(controloActual,
                    new GradientStopCollection(new GradientStop[]
                        {
                            new GradientStop(Colors.Pink,0),
                            new GradientStop(Colors.White,1)
                        }));
                controloActual = controloActual.ParentView;
            } 
        }

        public static void RemoveMensagemErro(StackPanel painelPossuidorElementoPossuidorErro, ref UIElement elementoMensagemErro)
        {
            if (elementoMensagemErro != null)
            {
                painelPossuidorElementoPossuidorErro.Children.Remove(elementoMensagemErro);
                elementoMensagemErro = null;
            }
            IControlo controloActual = painelPossuidorElementoPossuidorErro as IControlo;
            // Stops at the first control that still reports errors, so that control and all its
            // ancestors keep the error gradient; for example, a group with another failing child
            // stays pink.
            while (controloActual != null && controloActual.GetValidationErrorCount() == 0)
            {
                InterfaceUtilizador_EdMInA.ChangeBorderColorGradients(controloActual,
                    InterfaceUtilizador_EdMInA.ElementNormalBorderGradient);
                controloActual = controloActual.ParentView;
            }
        }
    }
}
