using System;
using System.Windows;
using Ralvefen.UI.Helper.Looping;

namespace Ralvefen.UI.View.Configuracion
{
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using Microsoft.Phone.Shell;

    public partial class LocalizaTiendas : PhoneApplicationPage
    {
        private ListLoopingDataSource<string> selectorSource;
        /// <summary>
        /// Holds the item shown: the stored value at first, then the last item the user scrolled to.
        /// </summary>
        string resultado = string.Empty;
        
        // Constructor
        public LocalizaTiendas()
        {
            this.InitializeComponent();

            string _val = string.Empty;
            if (App.Settings.Contains("localizaTiendas"))
            {
                // An empty stored value means the user chose "NO" and is shown as "NO". A missing
                // key gives an empty SelectedItem.
                _val = App.Settings["localizaTiendas"].ToString().Equals(string.Empty) ? "NO" : App.Settings["localizaTiendas"].ToString();
            }
            resultado = _val;

            this.selectorSource = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListKilometros(),
                SelectedItem = _val
            };

            this.selector.DataSource = this.selectorSource;

            // Subscribed after SelectedItem is set; resultado already holds the initial value.
            this.selectorSource.SelectionChanged += selectorSource_SelectionChanged;

        }

        /// <summary>
        /// Recibe cambios de para tener un valor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void selectorSource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selector = sender as ListLoopingDataSource<string>;
            resultado = selector.SelectedItem.ToString();
        }

        /// <summary>
        /// Envia el parametro con la distancia en km. o la opcion de no localizar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApbGuardar_Click(object sender, EventArgs e)
        {
            // If the user saves without moving the selector, the stored value is saved again.
            GuardaDistancia(resultado);
        }

        /// <summary>
        /// Guara la distancia en km o la opcion de no localizar
        /// </summary>
        /// <param name="value"></param>
        void GuardaDistancia(string value)
        {
            // "NO" is stored as an empty string, which the constructor maps back to "NO".
            if (value.Equals("NO"))
            {
                App.Settings["localizaTiendas"] = string.Empty;
            }
            else
            {
                App.Settings["localizaTiendas"] = value;
            }
            MessageBox.Show("Se guardo correctamente.");
        }
    }
}
