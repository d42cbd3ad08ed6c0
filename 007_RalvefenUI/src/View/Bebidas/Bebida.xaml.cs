/*
 * Shows either the hot or the cold drink view, chosen by the "bebida" query value, and a button
 * tap opens the matching drink list filtered by the button's caption. After a tile launch, the tap
 * first rebuilds the four shared Parser lists from the serialized copy kept in App.Settings under
 * "grupoTombstoned", so OnNavigatedTo must have set IsFromTile before any tap.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Data;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;


namespace Ralvefen.UI.View.Bebidas
{
    public partial class Bebida : PhoneApplicationPage
    {
        /// <summary>
        /// Recomputed on every navigation to this page; DataTombstoned restores data only when it
        /// is true.
        /// </summary>
        bool IsFromTile = false;

        public Bebida()
        {
            InitializeComponent();
        }

        #region LoadContent

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // Either tile key marks the launch as coming from a tile; the value under the key is
            // not read.
            if (NavigationContext.QueryString.Keys.Contains("TitleBebidasCalientes") ||
                    NavigationContext.QueryString.Keys.Contains("TitleBebidasFrias"))
                IsFromTile = true;
            else
                IsFromTile = false;
            if (NavigationContext.QueryString.ContainsKey("desc"))
                this.txtTitulo.Text = NavigationContext.QueryString["desc"];
            // The "bebida" key is read with the indexer, so it must be present; any value other
            // than "Caliente" shows the cold view.
            if (NavigationContext.QueryString["bebida"].Equals("Caliente"))
            {
                this.ViewCaliente.Visibility = System.Windows.Visibility.Visible;
                this.ViewFrio.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.ViewCaliente.Visibility = System.Windows.Visibility.Collapsed;
                this.ViewFrio.Visibility = System.Windows.Visibility.Visible;
            }
        }


        private void btnNavega_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            string query = string.Empty;

            // Runs before navigating so the Parser lists are refilled before the list page opens.
            DataTombstoned();

            Button btn = sender as Button;
            if (NavigationContext.QueryString["bebida"].Equals("Caliente"))
            {
                query = Ralvefen.UI.Helper.RalvefenResource.View_ListadoBebidaCalientes;               
            }
            else
            {
                query = Ralvefen.UI.Helper.RalvefenResource.View_ListadoBebidaFrias;
            }

            // The button's Content becomes the filter value; e.g. a button captioned Frappé
            // appends "&fitro=Frappé".
            query += string.Format("&fitro={0}", btn.Content);
            NavigationService.Navigate(new Uri(query, UriKind.Relative));

        }
        #endregion


        /// <summary>
        /// Empty override: e.Cancel is left unchanged, so the back key is not blocked here.
        /// </summary>
        protected override void OnBackKeyPress(System.ComponentModel.CancelEventArgs e)
        {

        }

        private void DataTombstoned()
        {
            IList list;
            if (IsFromTile && App.Settings.Contains("grupoTombstoned"))
            {

                // Entries are read by fixed position: 0 cafés, 1 drinks, 2 foods, 3 shops, each a
                // string[] of XML-serialized items.
                list = App.Settings["grupoTombstoned"] as IList;

                List<Cafe> listCafes = new List<Cafe>();
                // Fully qualified because this page class is also named Bebida.
                List<Ralvefen.UI.Model.Bebida> listBebidas = new List<Ralvefen.UI.Model.Bebida>();
                List<Comida> listComidas = new List<Comida>();
                List<Tienda> listTiendas = new List<Tienda>();

                (list[0] as string[]).ToList().ForEach(c => listCafes.Add(Common.XmlDataDeserialize<Cafe>(c)));
                (list[1] as string[]).ToList().ForEach(c => listBebidas.Add(Common.XmlDataDeserialize<Ralvefen.UI.Model.Bebida>(c)));
                (list[2] as string[]).ToList().ForEach(c => listComidas.Add(Common.XmlDataDeserialize<Comida>(c)));
                (list[3] as string[]).ToList().ForEach(c => listTiendas.Add(Common.XmlDataDeserialize<Tienda>(c)));

                // Replaces the shared static lists wholesale with the restored copies.
                Parser.Cafes.ListCafes = listCafes;
                Parser.Bebidas.ListBebidas = listBebidas;
                Parser.Comidas.ListComidas = listComidas;
                Parser.Tiendas.ListTiendas = listTiendas;
            }
        }
    }
}
