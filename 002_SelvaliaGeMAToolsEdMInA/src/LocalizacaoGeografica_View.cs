/*
 * Shows a grid of geographic bounding boxes (west, east, south, north) above a map. Selecting or
 * editing a row zooms the map to that box, and dragging a rectangle over the map writes the
 * dragged box back into the selected row. It extends Grelha_View, whose constructor already calls
 * the AtribuiConteudo override, so the map is built before localizacaoGeograficaViewModel is
 * assigned; the code that reads that field runs only later, from event handlers. The map and
 * canvas fields are replaced on every rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
namespace Selvalia.GeMA.Tools.EdMInA
{
    public class LocalizacaoGeografica_View : Grelha_View
    {
        /// <summary>
        /// Tiled street basemap service used as the map's only layer.
        /// </summary>
        public const string ArcGISOnline_ESRI_StreetMap_World_2D = "http://server.arcgisonline.com/ArcGIS/rest/services/ESRI_StreetMap_World_2D/MapServer";
        protected ILocalizacaoGeograficaViewModel localizacaoGeograficaViewModel;
        private Canvas canvas;
        private ESRI.ArcGIS.Client.Map mapa;

        public LocalizacaoGeografica_View(string nomeElemento, ILocalizacaoGeograficaViewModel localizacaoGeograficaViewModel,
             bool obrigatorio, bool apenasLeitura, List<ColunaGrelha_View> listaColunasGrelha)
            : base(nomeElemento, localizacaoGeograficaViewModel, obrigatorio, apenasLeitura, listaColunasGrelha)
        {
            try
            {
                this.localizacaoGeograficaViewModel = localizacaoGeograficaViewModel;
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível apresentar o elemento '" + nomeElemento + "'.");
            }
        }

        /// <summary>
        /// The base class builds the buttons and the grid; the map is appended after them, only
        /// while the object exists.
        /// </summary>
        public override void AtribuiConteudo()
        {
            base.AtribuiConteudo();
            if (Activo)
            {
                AcrescentaInterface_Mapa();
            }
            Valida();
        }

        protected override void AcrescentaInterface_Grelha()
        {
            base.AcrescentaInterface_Grelha();
            // Keeps the map and its canvas as wide as the grid.
            grelha.SizeChanged += (s, e) =>
            {
                if (mapa != null)
                {
                    mapa.Width = grelha.ActualWidth;
                    canvas.Width = grelha.ActualWidth;

                }
            };
            // Cell changes, the end of edits and selection changes all move the map to the
            // selected row's box.
            grelha.CurrentCellChanged += (s, e) =>
            {
                Actualiza_ExtentMapa(s);
            };
            grelha.CellEditEnding += (s, e) =>
            {
                Actualiza_ExtentMapa(s);
            };
            grelha.SelectionChanged += (s, e) =>
            {
                Actualiza_ExtentMapa(s);
            };
        }

        private void AcrescentaInterface_Mapa()
        {
            this.Children.Add(ObtemNovo_Mapa());
        }

        /// <summary>
        /// The view model returns the bounds in the order west, east, south, north. The envelope
        /// takes them as (xmin=west, ymin=south, xmax=east, ymax=north). A null row gives a null
        /// envelope.
        /// </summary>
        private ESRI.ArcGIS.Client.Geometry.Envelope ObtemEnvelopeDoModel(object objectoSeleccionado)
        {
            if (objectoSeleccionado == null) return null;
            decimal limiteOeste, limiteNorte, limiteSul, limiteEste;
            localizacaoGeograficaViewModel.GetValues(objectoSeleccionado, out limiteOeste, out limiteEste, out limiteSul, out limiteNorte);
            return new ESRI.ArcGIS.Client.Geometry.Envelope((double)limiteOeste, (double)limiteSul, (double)limiteEste, (double)limiteNorte);
        }

        /// <summary>
        /// Any exception, such as the map not being built yet, leaves the extent unchanged.
        /// </summary>
        private void Actualiza_ExtentMapa(object sender)
        {
            try
            {
                object objectoSeleccionado = (sender as DataGrid).SelectedItem;
                if (objectoSeleccionado != null)
                {
                    mapa.Extent = ObtemEnvelopeDoModel(objectoSeleccionado);
                }
            }
            catch { }
        }

        /// <summary>
        /// Reloads ItemsSource so the grid shows the values just written, and marks the field as
        /// altered.
        /// </summary>
        private void ActualizaDadosGrelha()
        {
            FoiAlterado = true;
            grelha.ItemsSource = localizacaoGeograficaViewModel.FiltraBindingSource();
        }

        private UIElement ObtemNovo_Mapa()
        {
            #region Map
            // Starts on the whole world: longitude -180 to 180, latitude -90 to 90.
            mapa = new ESRI.ArcGIS.Client.Map
            {
                Extent = new ESRI.ArcGIS.Client.Geometry.Envelope(-180, -90, 180, 90),
                Width = grelha.ActualWidth,
                Height = 300,
                HorizontalAlignment = HorizontalAlignment.Center
            };

            mapa.Layers.Add(new ESRI.ArcGIS.Client.ArcGISTiledMapServiceLayer()
            {
                ID = "StreetMapLayer",
                Url = ArcGISOnline_ESRI_StreetMap_World_2D
            });

            // If a layer fails to initialize, the child at index 2 of this control is removed, but
            // only when there are exactly three children.
            foreach (var l in mapa.Layers)
            {
                l.InitializationFailed += (sender, e) =>
                {
                    if (this.Children.Count == 3)
                    {
                        this.Children.RemoveAt(2);
                    }
                };
            }
            // Add a textblock to show the coordinates
            TextBlock tToolTipCoordenates = new TextBlock() { Margin = new Thickness(4) };

            // Shows the map coordinates under the pointer, rounded to two decimals (12.3456
            // becomes 12.35), once the map has an extent.
            mapa.MouseMove += (sender, args) =>
            {
                if (mapa.Extent != null)
                {
                    Point lPoint = args.GetPosition(mapa);
                    ESRI.ArcGIS.Client.Geometry.MapPoint mPoint = mapa.ScreenToMap(lPoint);
                    if (mPoint != null)
                    {
                        tToolTipCoordenates.Text = string.Format("X = {0}; Y = {1}", Math.Round(mPoint.X, 2), Math.Round(mPoint.Y, 2));
                    }
                }
            };

            // Add a navigation tools panel
            ESRI.ArcGIS.Client.Toolkit.Navigation nav = new ESRI.ArcGIS.Client.Toolkit.Navigation()
            {
                Map = mapa,
                PanFactor = 0.1
            };

            #endregion Map
            canvas = new Canvas()
            {
                Width = grelha.ActualWidth,
                Height = 300
            };

            // Shared by the three canvas handlers; a non-null rect means a drag is in progress.
            Point startPoint = new Point();
            Rectangle rect = null;

            // Starts a rectangle at the press point with no size set yet.
            canvas.MouseLeftButtonDown += (s, e) =>
            {
                startPoint = e.GetPosition(canvas);

                rect = new Rectangle()
                {
                    Stroke = new SolidColorBrush(Colors.Green),
                    Fill = new SolidColorBrush(Color.FromArgb(64, Colors.Green.R, Colors.Green.G, Colors.Green.B)),
                    StrokeThickness = 1,
                    SnapsToDevicePixels = true
                };

                Canvas.SetLeft(rect, startPoint.X);
                Canvas.SetTop(rect, startPoint.Y);

                canvas.Children.Add(rect);
            };

            canvas.MouseMove += (s, e) =>
            {
                if (rect == null) return;

                var pos = e.GetPosition(canvas);

                // Normalizes the corners so dragging up or left also works. Start (100,80) and
                // pointer (40,120) give x=40, y=80, w=60, h=40.
                var x = Math.Min(pos.X, startPoint.X);
                var y = Math.Min(pos.Y, startPoint.Y);

                var w = Math.Max(pos.X, startPoint.X) - x;
                var h = Math.Max(pos.Y, startPoint.Y) - y;
                rect.Width = w;
                rect.Height = h;

                Canvas.SetLeft(rect, x);
                Canvas.SetTop(rect, y);
            };

            canvas.MouseLeftButtonUp += (s, e) =>
            {
                if (rect != null)
                {
                    var x1 = Canvas.GetLeft(rect);
                    var y1 = Canvas.GetTop(rect);

                    // A click without a drag leaves Width and Height unset (NaN), so both corners
                    // come out as NaN and the extent is left as it is.
                    var x2 = x1 + rect.Width;
                    var y2 = y1 + rect.Height;

                    canvas.Children.Remove(rect);
                    if (mapa.Extent != null && !double.IsNaN(x2) && !double.IsNaN(y2))
                    {
                        // Both screen corners are converted to map points, and the map zooms to
                        // the dragged box.
                        ESRI.ArcGIS.Client.Geometry.MapPoint c1 = mapa.ScreenToMap(new Point(x1, y1));
                        ESRI.ArcGIS.Client.Geometry.MapPoint c2 = mapa.ScreenToMap(new Point(x2, y2));

                        mapa.Extent = new ESRI.ArcGIS.Client.Geometry.Envelope(c1, c2);
                        if (grelha.SelectedItem != null)
                        {
                            try
                            {
                                // Arguments run XMin, XMax, YMin, YMax, matching the west, east,
                                // south, north order of GetValues. A decimal overflow skips the
                                // write.
                                localizacaoGeograficaViewModel.AtribuiValor(grelha.SelectedItem, (decimal)mapa.Extent.XMin, (decimal)mapa.Extent.XMax, (decimal)mapa.Extent.YMin, (decimal)mapa.Extent.YMax);
                                ActualizaDadosGrelha();
                            }
                            catch (OverflowException) { }
                        }
                    }

                    // Clearing rect ends the drag, so later mouse moves stop resizing.
                    rect = null;
                }
            };

            // The map is added to the canvas before any drag rectangle, so rectangles added later
            // draw on top of it.
            canvas.Children.Add(new Border()
            {
                Child = mapa,
                BorderBrush = new SolidColorBrush(Color.FromArgb(255, 104, 140, 175)),
                BorderThickness = new Thickness(1),
                Padding = new Thickness(1),
                Margin = new Thickness(0, 3, 0, 10),               
                SnapsToDevicePixels = true,
            });


            canvas.Children.Add(nav);
            canvas.Children.Add(tToolTipCoordenates);

            // Places the navigation control 175 from the top, i.e. 125 above the bottom of the
            // 300-high map.
            Canvas.SetTop(nav, (300 - 125));
            return canvas;
        }
    }
}
