using System;
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls.Map;

namespace TelerikRadMaps
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Constructors

        /// <summary>
        /// InitializeComponent must run first so radMap and _informationLayer exist before
        /// Window_Loaded uses them.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Any failure while reading the shape files is swallowed, so the window still opens
            // with an empty information layer instead of ending the program.
            try
            {
                var shpResource = Application.GetResourceStream(
                    new Uri(@"/TelerikRadMaps;component/ShapeFiles/coast.shp", UriKind.RelativeOrAbsolute));
                var dbfResource = Application.GetResourceStream(
                    new Uri(@"/TelerikRadMaps;component/ShapeFiles/coast.dbf", UriKind.RelativeOrAbsolute));

                // ShapeFileReader takes the shape and attribute streams together; each element it
                // returns becomes one item on the information layer. Both streams are closed afterwards.
                using (shpResource.Stream)
                using (dbfResource.Stream)
                {
                    IList<FrameworkElement> list =
                        ShapeFileReader.Read(shpResource.Stream, dbfResource.Stream);
                    foreach (FrameworkElement element in list)
                        this._informationLayer.Items.Add(element);
                }
            }
            catch { }
        }

        #endregion Methods

    }
}
