// Stand-in for the map controls that src/ uses: a plain map and information layer that only hold
// their items (the map renderer is not rebuilt), and a shape file reader that hands on to
// NetTopologySuite.IO.Esri.Shapefile.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using NetTopologySuite.Geometries;
using Shapefile = NetTopologySuite.IO.Esri.Shapefile;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Map")]

namespace Telerik.Windows.Controls.Map
{
    /// <summary>
    /// Stand-in for the map control: holds the layers nested in it.
    /// </summary>
    public class RadMap : ItemsControl
    {
    }

    /// <summary>
    /// Stand-in for the information layer: holds the elements added to its Items.
    /// </summary>
    public class InformationLayer : ItemsControl
    {
    }

    /// <summary>
    /// Reads a shape file and its attribute file into one element for each shape record.
    /// </summary>
    public static class ShapeFileReader
    {
        #region Methods

        /// <summary>
        /// Gives a Polygon for each polygon record and a Polyline through the points of any other record,
        /// with longitude along x and latitude up.
        /// </summary>
        public static List<FrameworkElement> Read(Stream shapeStream, Stream dbfStream)
        {
            var list = new List<FrameworkElement>();
            foreach (var feature in Shapefile.ReadAllFeatures(shapeStream, dbfStream))
            {
                var points = new PointCollection(
                    feature.Geometry.Coordinates.Select(c => new System.Windows.Point(c.X, -c.Y)));
                Shape shape = feature.Geometry is IPolygonal
                    ? (Shape)new System.Windows.Shapes.Polygon { Points = points }
                    : new Polyline { Points = points };
                shape.Stroke = Brushes.Black;
                list.Add(shape);
            }
            return list;
        }

        #endregion Methods
    }
}
