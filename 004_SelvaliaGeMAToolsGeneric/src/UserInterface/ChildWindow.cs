/*
 * Window subclass that opens modally and forwards Closed subscriptions to the base Window event.
 */
using System;
using System.Windows;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class ChildWindow : Window
    {
        public bool HasCloseButton { get; set; }

        /// <summary>
        /// Hides Show rather than overriding it, so only calls made through a ChildWindow reference
        /// block until the window closes.
        /// </summary>
        public new void Show()
        {
            ShowDialog();
        }

        public new event EventHandler Closed
        {
            add { base.Closed += value; }
            remove { base.Closed -= value; }
        }
    }
}
