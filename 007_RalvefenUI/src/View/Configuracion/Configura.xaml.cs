/*
 * Settings page that restores the stored Facebook, Twitter and GPS switches, manages an access PIN
 * through two overlay panels, and signs the user out. On load it chooses which PIN buttons show
 * from whether "CodigoAcceso" exists, and whether the sign-out button shows from the first line of
 * Sesion.txt. Changing or deleting the PIN first opens ProteccionC, where the current PIN must be
 * entered; intChangePin and intEliminaPin record which action is waiting. Sign-out asks for
 * confirmation and calls the rewards service. On a zero result code it rewrites Sesion.txt and
 * drops the session keys from settings.
 */
namespace Ralvefen.UI.View.Configuracion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using Microsoft.Phone.Shell;
    using Ralvefen.DAL;
    using Ralvefen.UI.Helper;
    using System.IO.IsolatedStorage;
    using System.IO;

    public partial class Configura : PhoneApplicationPage
    {
        /// <summary>
        /// One-shot flag set to 1 by the change tap. After the current PIN is confirmed in
        /// ApbAceptar_Click, it is reset to 0 and the new-PIN panel LayoutRoot2 opens.
        /// </summary>
        private int intChangePin;
        /// <summary>
        /// Same one-shot flag for deleting the PIN; a tap on change or delete clears the other
        /// flag, so a correct PIN acts on the last request only.
        /// </summary>
        private int intEliminaPin;
        /// <summary>
        /// Application isolated store that LoadData and guardarCerrarSesion share for reading and
        /// writing Sesion.txt.
        /// </summary>
        IsolatedStorageFile myFile = IsolatedStorageFile.GetUserStoreForApplication();
        /// <summary>
        /// Service client for the sign-out call; its result arrives through the FinishCerrarSesion
        /// event subscribed in the constructor.
        /// </summary>
        WSRewardsViewModel wsRewardsClient = new WSRewardsViewModel();

        // Constructor
        public Configura()
        {
            this.InitializeComponent();
            // Sets the PIN buttons and the sign-out button before the switches are restored.
            this.LoadData("Sesion.txt");
            this.intChangePin = 0;
            this.intEliminaPin = 0;

            if (App.Settings.Contains("Facebook"))
            {
                // The stored value is read through its string form, so a stored true becomes
                // "True" and parses back to true. When a key is absent, the switch keeps its
                // markup state; Twitter and GPS below follow the same rule.
                Boolean val = System.Convert.ToBoolean(App.Settings["Facebook"].ToString());
                if (val)
                {
                    switchFaceBook.IsChecked = true;
                }
                else
                {
                    switchFaceBook.IsChecked = false;
                }
            }

            if (App.Settings.Contains("Twitter"))
            {
                Boolean val = System.Convert.ToBoolean(App.Settings["Twitter"].ToString());
                if (val)
                {
                    switchTwitter.IsChecked = true;
                }
                else
                {
                    switchTwitter.IsChecked = false;
                }
            }

            if (App.Settings.Contains("GPS"))
            {
                Boolean val = System.Convert.ToBoolean(App.Settings["GPS"].ToString());
                if (val)
                {
                    switchGPS.IsChecked = true;
                }
                else
                {
                    switchGPS.IsChecked = false;
                }
            }

            // Attached once per page instance. The sign-out result reaches the page only through
            // this event, so cerrarSesion depends on it.
            wsRewardsClient.FinishCerrarSesion += new FinishSmartServiceEventHandler<Ralvefen.Entities.ConsultaCerrarSesion>(wsRewardsClient_FinishCerrarSesion);
        }

        void ExecuteSafelyDispatcher(Action action)
        {
            // Runs the action inline when already on the UI thread and otherwise queues it there
            // with BeginInvoke, so service callbacks can touch controls and show message boxes.
            if (Deployment.Current.Dispatcher.CheckAccess())
            {
                action();
                return;
            }
            Deployment.Current.Dispatcher.BeginInvoke(() => { action(); });
        }

        protected void wsRewardsClient_FinishCerrarSesion(object sender, FinishSmartServiceArgs<Ralvefen.Entities.ConsultaCerrarSesion> e)
        {
            // A timed-out call ends silently: no message is shown, and the session stays as it
            // was.
            if (e.IsTimeOut)
                return;

            if (!e.Success)
            {
                ExecuteSafelyDispatcher(() =>
                {
                    MessageBox.Show("Ocurrio un error al consultar tus estrellas ganadas");
                });
                return;
            }

            // Only a result code of 0 ends the session locally; any other code leaves the file,
            // the settings and the button unchanged, with no message.
            if (e.Data.codigo == 0)
            {
                ExecuteSafelyDispatcher(() =>
                {
                    this.guardarCerrarSesion("Sesion.txt");
                });
            }
        }

        /// <summary>
        /// Tap para levantar pagina de LocalizaTiendas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocalizaTiendas_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            this.NavigationService.Navigate(new Uri(RalvefenResource.View_LocalizaTiendas, UriKind.Relative));
        }

        /// <summary>
        /// Tap para levantar clave de acceso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCodigoAcceso_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Opens the new-PIN panel directly, without asking for a current PIN.
            this.LayoutRoot2.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnCambiaCodigoAcceso_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Set rather than incremented, so a repeated tap still counts once, and the last request
            // replaces a delete request that was not confirmed.
            intChangePin = 1;
            intEliminaPin = 0;
            this.ProteccionC.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnEliminaCodigoAcceso_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            intEliminaPin = 1;
            intChangePin = 0;
            this.ProteccionC.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Switch Facebook
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void switchFaceBook_Checked(object sender, RoutedEventArgs e)
        {
            switchFaceBook.Content = "On";
            // Each switch handler writes its flag and saves at once, so the constructor here and
            // DetalleBebidas read the latest choice.
            App.Settings["Facebook"] = true;
            App.Settings.Save();
        }

        private void switchFaceBook_Unchecked(object sender, RoutedEventArgs e)
        {
            switchFaceBook.Content = "Off";
            App.Settings["Facebook"] = false;
            // Switching Facebook off also drops the stored AccessToken.
            App.Settings.Remove("AccessToken");
            App.Settings.Save();
        }

        private void switchTwitter_Checked(object sender, RoutedEventArgs e)
        {
            switchTwitter.Content = "On";
            App.Settings["Twitter"] = true;
            App.Settings.Save();
        }

        private void switchTwitter_Unchecked(object sender, RoutedEventArgs e)
        {
            switchTwitter.Content = "Off";
            App.Settings["Twitter"] = false;
            App.Settings.Save();
        }

        private void switchGPS_Checked(object sender, RoutedEventArgs e)
        {
            switchGPS.Content = "On";
            App.Settings["GPS"] = true;
            App.Settings.Save();
        }

        private void switchGPS_Unchecked(object sender, RoutedEventArgs e)
        {
            switchGPS.Content = "Off";
            App.Settings["GPS"] = false;
            App.Settings.Save();
        }

        /// <summary>
        /// Boton para cerrrar sesion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSalir_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            cerrarSesion();
        }

        private void cerrarSesion()
        {
            // Only OK starts the service call; Cancel does nothing.
            MessageBoxResult mResult = MessageBox.Show("¿Estás seguro que quieres cerrar la sesión de tu cuenta de Ralvefen Rewards?", "", MessageBoxButton.OKCancel);

            if (mResult == MessageBoxResult.OK)
            {
                // Asynchronous call; its outcome is handled in wsRewardsClient_FinishCerrarSesion.
                wsRewardsClient.SyncCerrarSesionRewardsWSService();
            }              
        }

        /// <summary>
        /// Recibe parametros necesarios para guardar en el archivo y posteriormente cerrar sesion
        /// </summary>
        /// <param name="sFile">Ruta donde se guardara el archivo</param>
        private void guardarCerrarSesion(String sFile)
        {
            // Hides the sign-out button at once, without waiting for LoadData.
            btnCerrarSesion.Visibility = System.Windows.Visibility.Collapsed;

            String sSession = "";
            // Only Sesion.txt gets the "sesioncerrada" marker; any other name writes an empty
            // line.
            if (sFile == "Sesion.txt")
            {
                sSession = "sesioncerrada";
            }
            // Writes from the start of the file, where LoadData reads the first line.
            StreamWriter streamWriter = new StreamWriter(new IsolatedStorageFileStream(sFile, FileMode.OpenOrCreate, myFile));
            streamWriter.WriteLine(sSession);
            streamWriter.Close();

            // Removes the per-user session values. Remove on a missing key returns false, so a
            // partial session is cleared as well, and the single Save at the end persists every
            // removal.
            IsolatedStorageSettings.ApplicationSettings.Remove("idusuario");
            IsolatedStorageSettings.ApplicationSettings.Remove("token");
            IsolatedStorageSettings.ApplicationSettings.Remove("idTarjeta");
            IsolatedStorageSettings.ApplicationSettings.Remove("uriTarjeta");
            IsolatedStorageSettings.ApplicationSettings.Remove("uriTarjetaMov");
            IsolatedStorageSettings.ApplicationSettings.Remove("saldotemporal");
            IsolatedStorageSettings.ApplicationSettings.Remove("fechaactualizado");
            IsolatedStorageSettings.ApplicationSettings.Remove("DatosRecarga");
            IsolatedStorageSettings.ApplicationSettings.Save();
        }

        public void LoadData(String sFile)
        {
            // Exactly one PIN mode shows: change and delete when a code is stored, and create
            // otherwise.
            if (App.Settings.Contains("CodigoAcceso"))
            {
                this.CambiarPIN.Visibility = System.Windows.Visibility.Visible;
                this.EliminarPIN.Visibility = System.Windows.Visibility.Visible;
                this.CrearPIN.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.CambiarPIN.Visibility = System.Windows.Visibility.Collapsed;
                this.EliminarPIN.Visibility = System.Windows.Visibility.Collapsed;
                this.CrearPIN.Visibility = System.Windows.Visibility.Visible;
            }

            // On the first run this creates an empty Sesion.txt and returns, leaving
            // btnCerrarSesion as the markup sets it.
            if (!myFile.FileExists(sFile))
            {
                //CREATE FILE
                IsolatedStorageFileStream myIsoFileCreate = myFile.CreateFile(sFile);
                myIsoFileCreate.Close();
                return;
            }

            // READ FILE
            StreamReader streamReader = new StreamReader(new IsolatedStorageFileStream(sFile, FileMode.Open, myFile));
            String content = streamReader.ReadToEnd();
            streamReader.Close();

            String[] delimiter = { "\r\n" };
            // Example: "sesionabierta\r\n" splits into ["sesionabierta"], while an empty file
            // gives an empty array.
            string[] arr = content.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            // On an empty array, arr[0] throws, and the empty catch leaves the button's visibility
            // as it was.
            try
            {
                if (arr[0] == "sesionabierta")
                {
                    this.btnCerrarSesion.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.btnCerrarSesion.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            catch
            {
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The app bar is visible only while a text box has focus.
            this.ApplicationBar.IsVisible = true;
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this.ApplicationBar.IsVisible = false;
        }

        private void ApbAceptar_Click(object sender, EventArgs e)
        {
            this.Focus();
            // Reached from the change or delete buttons, which LoadData shows only when a code is
            // stored.
            String value = App.Settings["CodigoAcceso"].ToString();
            if (value != null)
            {
                // Ordinal match against the confirmation box. A mismatch leaves the panel open and
                // the flags as they were, so the user can retry.
                if (value.Equals(this.txtCodigoC.Password))
                {
                    this.ProteccionC.Visibility = System.Windows.Visibility.Collapsed;
                    this.txtCodigoC.Password = "";

                    // At most one flag is 1, since each tap clears the other. Each flag is reset
                    // before it acts, so a later confirmation does nothing without a new tap.
                    if (intChangePin == 1)
                    {
                        intChangePin = 0;
                        this.LayoutRoot2.Visibility = System.Windows.Visibility.Visible;
                    }

                    if (intEliminaPin == 1)
                    {
                        intEliminaPin = 0;
                        App.Settings.Remove("CodigoAcceso");
                        MessageBox.Show("Código eliminado.");
                        // Refreshes the buttons so that only create shows now that the code is
                        // gone.
                        this.LoadData("Sesion.txt");
                    }
                }
                else
                {
                    MessageBox.Show("Código incorrecto.");
                }
            }         
        }

        private void Tap_GuardarPIN(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Same rules as CodigoAcceso: the match is checked first and then emptiness, so two
            // empty boxes get the capture message.
            if (VerificaCodigo())
            {
                if (this.txtCodigo.Password == "")
                {
                    MessageBox.Show("Debe capturar el código.");
                    return;
                }
                App.Settings["CodigoAcceso"] = this.txtCodigo.Password;
                LimpiaCampos();
                this.Focus();
                MessageBox.Show("Código guardado.");
                // Unlike CodigoAcceso, the page stays open: the panel closes, and LoadData swaps
                // create for change and delete.
                this.LayoutRoot2.Visibility = System.Windows.Visibility.Collapsed;
                this.LoadData("Sesion.txt");
                return;
            }
            MessageBox.Show("Los códigos no coinciden.");
        }

        #region Metodos que pertenecian a código de acceso.

        private void LimpiaCampos()
        {
            this.txtCodigo.Password = string.Empty;
            this.txtRepetir.Password = string.Empty;
        }

        /// <summary>
        /// Verifica que el código coincida en ambos campos
        /// </summary>
        /// <returns></returns>
        private bool VerificaCodigo()
        {
            if( !this.txtCodigo.Password.Equals(this.txtRepetir.Password) )
                return false;
            return true;
        }

        private void Tap_CancelaPIN(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Cancel hides the panel but leaves any typed text in the boxes.
            this.LayoutRoot2.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void txtCodigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter moves to the confirmation box, and Enter there moves focus to the page.
                txtRepetir.Focus();
            }
        }

        private void txtRepetir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.Focus();
            }
        }

        #endregion
    }
}
