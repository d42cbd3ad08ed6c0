using System;
using System.Collections.Generic;
using System.Linq;
using Ralvefen.UI.Data;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Datos de Rewards del usuario con sesión abierta.
    /// </summary>
    public class RewardsViewModel : ViewModelBase
    {
        /// <summary>
        /// Pide al servicio el detalle del usuario (URLUsuario con mail y contraseña) y guarda sus
        /// estrellas y su saldo en el usuario "Logged".
        /// </summary>
        public void ObtenerDetalleRewards(string mail, string pass)
        {
            string url = String.Format(RalvefenResource.URLUsuario, Uri.EscapeDataString(mail), Uri.EscapeDataString(pass));
            ServiceRequest request = new ServiceRequest();
            request.BeginWebRequest<Usuario>(url, RequestUsuario);
        }

        private void RequestUsuario(ServiceEventArgs<List<Usuario>> response)
        {
            if (response.Data == null || !response.Data.Any() || !App.Settings.Contains("Logged"))
            {
                return;
            }
            Usuario logged = App.Settings["Logged"] as Usuario;
            if (logged != null)
            {
                logged.Estrellas = response.Data.First().Estrellas;
                logged.Saldo = response.Data.First().Saldo;
                App.Settings.Save();
            }
        }
    }
}
