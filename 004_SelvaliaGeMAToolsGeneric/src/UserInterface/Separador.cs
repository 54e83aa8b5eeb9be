/*
 * Adds closable tabs to a WPF TabControl. Each new TabItem gets a header made of its title text
 * and a small X button, takes the given element as content, and is selected at once. Clicking the
 * button finds the enclosing TabItem through the visual tree, lets an optional callback veto the
 * close, removes the tab, then calls an optional callback with the closed tab. The shorter
 * overloads pass null for the callbacks they omit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Separador
    {
        /// <summary>
        /// The click handler captures the TabControl and both callbacks, so it holds no reference
        /// to the tab and must find it at click time.
        /// </summary>
        private static Button ObtemBotao_FechaSeparador(TabControl separadores, Func<TabItem, Button, bool> aFecharHandler, Action<TabItem, Button> fechadoHandler)
        {
            Button botaoFecharSeparador = new Button
            {
                Content = new TextBlock { Text = "X", FontWeight = FontWeights.Medium, Foreground = new SolidColorBrush(Colors.Green), HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center },
                Margin = new Thickness(8, 0, 0, 0),
                Height = 20,
                Width = 20
            };

            botaoFecharSeparador.Click += new RoutedEventHandler(
                             delegate(object o, RoutedEventArgs s)
                             {
                                 // The clicked element can be the X TextBlock or the button
                                 // itself; climbing to the first TabItem ancestor reaches the tab
                                 // either way.
                                 TabItem separador = InterfaceUtilizador.ObtemPaiArvoreVisual<TabItem>(s.OriginalSource as DependencyObject) as TabItem;
                                 // With no veto callback the tab always closes; with one, a false
                                 // result leaves the tab open and skips the closed callback.
                                 bool aFechar = true;
                                 if (aFecharHandler != null)
                                 {
                                     aFechar = aFecharHandler(separador, botaoFecharSeparador);
                                 }

                                 if (aFechar)
                                 {
                                     // Removal happens before the closed callback runs, so that
                                     // callback sees the tab already gone from Items.
                                     separadores.Items.Remove(separador);
                                     if (fechadoHandler != null)
                                     {
                                         fechadoHandler(separador, botaoFecharSeparador);
                                     }
                                 }
                             }
            );

            return botaoFecharSeparador;
        }

        public static TabItem AcrescentaSeparador(TabControl separadores, string textoCabecalhoSeparador, UIElement elementoInterfaceAdicionarCorpo)
        {
            return AcrescentaSeparador(separadores, textoCabecalhoSeparador, elementoInterfaceAdicionarCorpo, null, null); ;
        }

        public static TabItem AcrescentaSeparador(TabControl separadores, string textoCabecalhoSeparador, UIElement elementoInterfaceAdicionarCorpo,
                                                  Func<TabItem, Button, bool> aFecharHandler)
        {
            return AcrescentaSeparador(separadores, textoCabecalhoSeparador, elementoInterfaceAdicionarCorpo, aFecharHandler, null);
        }

        public static TabItem AcrescentaSeparador(TabControl separadores, string textoCabecalhoSeparador, UIElement elementoInterfaceAdicionarCorpo,
                                                  Func<TabItem, Button, bool> aFecharHandler, Action<TabItem, Button> fechadoHandler)
        {
            TabItem separador = new TabItem
            {
                Header = new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    Children =
                    {
                        new TextBlock { Text = textoCabecalhoSeparador, VerticalAlignment = VerticalAlignment.Center }, 
                        ObtemBotao_FechaSeparador(separadores,aFecharHandler,fechadoHandler)
                    }
                },
                Content = elementoInterfaceAdicionarCorpo
            };

            // Selecting the new tab straight after adding it makes it the one shown, whichever tab
            // was active before.
            separadores.Items.Add(separador);
            separadores.SelectedItem = separador;

            return separador;
        }
    }
}
