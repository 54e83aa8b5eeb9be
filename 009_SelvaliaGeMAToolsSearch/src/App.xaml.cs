/*
 * Declares the WPF application class; its constructor adds nothing to what Application does.
 */
using System.Windows;

namespace Selvalia.GeMA.Tools.Search {
    namespace Windows {

        public class App : Application {

            public App() {

            }

        }
    }
}
