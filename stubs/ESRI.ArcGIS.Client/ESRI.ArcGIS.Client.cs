// Stands in for the ESRI ArcGIS API for WPF (ESRI.ArcGIS.Client, .Geometry, .Toolkit): only the members that
// 002 LocalizacaoGeografica_View and 009 InterfaceUtilizador/Pesquisa call. The map draws no tiles: it is a plain
// control that keeps its extent, pans it when dragged and zooms it with the mouse wheel, shows the extent's four
// numbers as text, converts screen points to map points over that extent, and starts its layers when loaded (a layer
// whose service address is not an absolute http(s) URL raises InitializationFailed).
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    public class Map : Control
    {
        public Map()
        {
            Loaded += (s, e) =>
            {
                foreach (Layer layer in Layers)
                    layer.Start();
            };
        }

        private Envelope extent;
        private Point? inicioArrasto;
        private Envelope extentInicioArrasto;

        public Envelope Extent
        {
            get { return extent; }
            set
            {
                extent = value;
                InvalidateVisual();
            }
        }

        public Collection<Layer> Layers { get; } = new Collection<Layer>();

        /// <summary>A point of the control (pixels from the top left) as a point of the extent; null without an extent or a size.</summary>
        public MapPoint ScreenToMap(Point screenPoint)
        {
            if (Extent == null || ActualWidth == 0 || ActualHeight == 0)
                return null;
            return new MapPoint(Extent.XMin + screenPoint.X / ActualWidth * (Extent.XMax - Extent.XMin),
                                Extent.YMax - screenPoint.Y / ActualHeight * (Extent.YMax - Extent.YMin));
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            inicioArrasto = e.GetPosition(this);
            extentInicioArrasto = Extent;
            CaptureMouse();
        }

        /// <summary>
        /// A drag pans the extent by the distance dragged, once the button is released. The pan waits until the event
        /// has gone up the tree: the editor (002) handles the same press, move and release on the canvas around the map
        /// to draw a rectangle, which it then makes the extent; an extent set by someone else during the drag means the
        /// drag was theirs, and it is not a pan.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (inicioArrasto == null)
                return;
            Vector arrasto = e.GetPosition(this) - inicioArrasto.Value;
            Envelope inicial = extentInicioArrasto;
            inicioArrasto = null;
            ReleaseMouseCapture();
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (Extent == null || Extent != inicial || ActualWidth == 0 || ActualHeight == 0)
                    return;
                double dx = arrasto.X / ActualWidth * (Extent.XMax - Extent.XMin);
                double dy = arrasto.Y / ActualHeight * (Extent.YMax - Extent.YMin);
                Extent = new Envelope(Extent.XMin - dx, Extent.YMin + dy, Extent.XMax - dx, Extent.YMax + dy);
            }));
        }

        /// <summary>Each notch of the wheel forward shows 0.8 of the extent around the point under the mouse; back, 1.25 times.</summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            MapPoint centro = ScreenToMap(e.GetPosition(this));
            if (centro == null)
                return;
            double factor = Math.Pow(0.8, e.Delta / 120.0);
            Extent = new Envelope(centro.X + (Extent.XMin - centro.X) * factor, centro.Y + (Extent.YMin - centro.Y) * factor,
                                  centro.X + (Extent.XMax - centro.X) * factor, centro.Y + (Extent.YMax - centro.Y) * factor);
            e.Handled = true;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Brushes.AliceBlue, null, new Rect(RenderSize));
            if (Extent == null)
                return;
            FormattedText texto = new FormattedText(
                string.Format(CultureInfo.InvariantCulture, "XMin {0:0.####}  YMin {1:0.####}  XMax {2:0.####}  YMax {3:0.####}", Extent.XMin, Extent.YMin, Extent.XMax, Extent.YMax),
                CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, new Typeface(FontFamily, FontStyle, FontWeight, FontStretch),
                FontSize, Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);
            drawingContext.DrawText(texto, new Point(4, RenderSize.Height - texto.Height - 4));
        }
    }

    public abstract class Layer
    {
        public string ID { get; set; }

        public event EventHandler<EventArgs> InitializationFailed;

        protected abstract bool Initialize();

        internal void Start()
        {
            if (!Initialize() && InitializationFailed != null)
                InitializationFailed(this, EventArgs.Empty);
        }
    }

    public class ArcGISTiledMapServiceLayer : Layer
    {
        public string Url { get; set; }

        protected override bool Initialize()
        {
            Uri uri;
            return Uri.TryCreate(Url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}

namespace ESRI.ArcGIS.Client.Geometry
{
    public class MapPoint
    {
        public MapPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    /// <summary>As the ESRI envelope, the corners may come in any order: the constructors keep the minimum and maximum of each axis.</summary>
    public class Envelope
    {
        public Envelope(double x1, double y1, double x2, double y2)
        {
            XMin = Math.Min(x1, x2);
            XMax = Math.Max(x1, x2);
            YMin = Math.Min(y1, y2);
            YMax = Math.Max(y1, y2);
        }

        public Envelope(MapPoint p1, MapPoint p2) : this(p1.X, p1.Y, p2.X, p2.Y)
        {
        }

        public double XMin { get; }
        public double YMin { get; }
        public double XMax { get; }
        public double YMax { get; }
    }
}

namespace ESRI.ArcGIS.Client.Toolkit
{
    /// <summary>The pan and zoom panel of a map; here it only holds its map and pan step.</summary>
    public class Navigation : Control
    {
        public Map Map { get; set; }
        public double PanFactor { get; set; }
    }
}
