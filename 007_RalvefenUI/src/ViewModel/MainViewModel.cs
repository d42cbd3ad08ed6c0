using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Phone.UserData;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Vista-modelo principal (App.ViewModel): listas de opciones, contactos, GPS y el elemento de cada mosaico.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        private ObservableCollection<Contact> _contactsList;

        public Cafe TileFlipCafeSelected { get; set; }

        public Comida TileFlipAlimentosSelected { get; set; }

        public Bebida TileFlipBebidaSelected { get; set; }

        public Tienda TileFlipTiendaSelected { get; set; }

        /// <summary>
        /// Se avisa cuando termina la carga de contactos de LoadContacts.
        /// </summary>
        public event EventHandler ContactDataDownloadCompleted;

        /// <summary>
        /// Contactos de la agenda del teléfono; null hasta que termina LoadContacts.
        /// </summary>
        public ObservableCollection<Contact> ContactsList
        {
            get
            {
                return _contactsList;
            }
            set
            {
                if (value != _contactsList)
                {
                    _contactsList = value;
                    NotifyPropertyChanged("ContactsList");
                }
            }
        }

        /// <summary>
        /// Pide todos los contactos de la agenda; el resultado llega más tarde.
        /// </summary>
        public void LoadContacts()
        {
            Contacts contacts = new Contacts();
            contacts.SearchCompleted += new EventHandler<ContactsSearchEventArgs>(Contacts_SearchCompleted);
            contacts.SearchAsync(String.Empty, FilterKind.None, null);
        }

        void Contacts_SearchCompleted(object sender, ContactsSearchEventArgs e)
        {
            ContactsList = new ObservableCollection<Contact>(e.Results.OrderBy(c => c.DisplayName));
            EventHandler handler = ContactDataDownloadCompleted;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public IEnumerable<string> ListTamanioBebida()
        {
            return new List<string> { "Alto", "Grande", "Venti" };
        }

        public IEnumerable<string> ListShots()
        {
            return new List<string> { "0", "1", "2", "3", "4" };
        }

        public IEnumerable<string> ListLeche()
        {
            return new List<string> { "NO", "Entera", "Desnatada", "Semidesnatada", "Soja" };
        }

        public IEnumerable<string> ListJarabe()
        {
            return new List<string> { "NO", "Vainilla", "Caramelo", "Avellana", "Mocha" };
        }

        public IEnumerable<string> ListToppings()
        {
            return new List<string> { "NO", "Nata", "Caramelo", "Chocolate", "Canela" };
        }

        /// <summary>
        /// Hay posición del teléfono: el GPS está permitido en los ajustes y ya dio una posición (App la pone).
        /// </summary>
        public bool GpsDisponible { get; set; }

        /// <summary>
        /// Horario de la tienda que se abre en su detalle.
        /// </summary>
        public List<Dia> SelectedListHorarios { get; set; }

        /// <summary>
        /// Radios de búsqueda de tiendas en km; "NO" es sin radio (todas las tiendas).
        /// </summary>
        public IEnumerable<string> ListKilometros()
        {
            return new List<string> { "NO", "1", "2", "5", "10", "20", "50" };
        }
    }
}
