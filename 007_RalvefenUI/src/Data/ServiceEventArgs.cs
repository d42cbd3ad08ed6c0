using System;

namespace Ralvefen.UI.Data
{
    /// <summary>
    /// Resultado de una petición: como mucho uno de TimeOut, ErrorInMakingRequest o ErrorParser.
    /// </summary>
    public class ServiceEventArgs : EventArgs
    {
        public bool TimeOut { get; set; }
        public bool ErrorInMakingRequest { get; set; }
        public bool ErrorParser { get; set; }
    }

    /// <summary>
    /// Resultado de una petición con los datos leídos (null si hubo error).
    /// </summary>
    public class ServiceEventArgs<T> : ServiceEventArgs
    {
        public T Data { get; set; }
    }
}
