namespace Ralvefen.DAL
{
    using System;
    using System.Collections.Generic;
    using System.IO.IsolatedStorage;
    using System.Net.Http;
    using System.Text;
    using System.Text.Json;
    using System.Threading.Tasks;
    using Ralvefen.Entities;

    /// <summary>
    /// Cliente JSON de Ralvefen Rewards
    /// </summary>
    public class WSRewardsViewModel
    {
        /// <summary>
        /// Base address of the Rewards service; the phone setting "UrlRewards" replaces it.
        /// </summary>
        public const string UrlRewards = "http://127.0.0.1:8090/Rewards/";

        /// <summary>
        /// Milliseconds to wait for a reply; the phone setting "TimeOutRewards" replaces it.
        /// </summary>
        public const int TimeOutRewards = 30000;

        /// <summary>
        /// Raised when the sign-out ends, on the caller's thread (the UI thread on the phone).
        /// </summary>
        public event FinishSmartServiceEventHandler<ConsultaCerrarSesion> FinishCerrarSesion;

        /// <summary>
        /// Cierra la sesión guardada en la configuración del teléfono (token, idusuario)
        /// </summary>
        public void SyncCerrarSesionRewardsWSService()
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            var request = new Dictionary<string, object> { { "token", settings["token"] }, { "idusuario", settings["idusuario"] } };
            this.PostAsync(RewardsMethodsEnum.cerrarSesion, request, this.FinishCerrarSesion);
        }

        private async void PostAsync<T>(RewardsMethodsEnum method, object request, FinishSmartServiceEventHandler<T> finish)
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            string url = (settings.Contains("UrlRewards") ? (string)settings["UrlRewards"] : UrlRewards) + method;
            int timeOut = settings.Contains("TimeOutRewards") ? (int)settings["TimeOutRewards"] : TimeOutRewards;
            var args = new FinishSmartServiceArgs<T>();
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(timeOut) })
                using (HttpResponseMessage response = await client.PostAsync(url, new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    args.Data = JsonSerializer.Deserialize<T>(await response.Content.ReadAsStringAsync());
                    args.Success = true;
                }
            }
            catch (TaskCanceledException)
            {
                args.IsTimeOut = true;
            }
            catch (HttpRequestException)
            {
            }
            catch (JsonException)
            {
            }
            if (finish != null)
            {
                finish(this, args);
            }
        }
    }
}
