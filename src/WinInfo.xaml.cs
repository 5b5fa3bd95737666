/*
 * Builds an about window in code: a browser pane showing the assembly name and version, above a
 * link whose address is handed to Process.Start when clicked.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace MCT_Windows
{
    public partial class WinInfo : Window
    {
        internal WebBrowser wb;
        internal Border bdInfos;
        internal TextBlock tbInfos;
        internal Hyperlink hlDonate;
        private bool _contentLoaded;

        public WinInfo()
        {
            // Must run first, because wb is null until this builds the tree.
            InitializeComponent();
            var name = typeof(WinInfo).Assembly.GetName();
            wb.NavigateToString($"<html><body><h1>{name.Name}</h1><p>Version {name.Version}</p></body></html>");
        }

        private void hlDonate_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(hlDonate.NavigateUri.AbsoluteUri);
        }

        /// <summary>
        /// Later calls return early and keep the first tree.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            var root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            wb = new WebBrowser();
            Grid.SetRow(wb, 0);
            root.Children.Add(wb);

            bdInfos = new Border();
            Grid.SetRow(bdInfos, 1);

            tbInfos = new TextBlock { TextWrapping = TextWrapping.Wrap };
            hlDonate = new Hyperlink();
            hlDonate.Inlines.Add("Please donate if you like this program.");
            hlDonate.NavigateUri = new Uri("https://www.paypal.com/donate");
            hlDonate.Click += hlDonate_Click;
            tbInfos.Inlines.Add(hlDonate);

            bdInfos.Child = tbInfos;
            root.Children.Add(bdInfos);

            Content = root;
        }
    }
}
