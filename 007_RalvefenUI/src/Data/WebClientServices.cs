using System;
using System.Globalization;
using System.Net;
using System.Threading;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.Data
{
    /// <summary>
    /// WebClient con límite de tiempo: si la descarga no ha terminado pasados
    /// RalvefenResource.TimeOut segundos se cancela, y la respuesta llega con Cancelled.
    /// Poner _stopTimer a true para el temporizador.
    /// </summary>
    public class WebClientServices : WebClient
    {
        private Timer timer;
        private bool stopTimer;

        public bool _stopTimer
        {
            get { return stopTimer; }
            set
            {
                stopTimer = value;
                if (value && timer != null)
                {
                    timer.Dispose();
                }
            }
        }

        public new void DownloadStringAsync(Uri address, object userToken)
        {
            double segundos = Convert.ToDouble(RalvefenResource.TimeOut, CultureInfo.InvariantCulture);
            timer = new Timer(TimerTick, null, TimeSpan.FromSeconds(segundos), Timeout.InfiniteTimeSpan);
            base.DownloadStringAsync(address, userToken);
        }

        private void TimerTick(object state)
        {
            if (!_stopTimer)
            {
                CancelAsync();
            }
        }
    }
}
