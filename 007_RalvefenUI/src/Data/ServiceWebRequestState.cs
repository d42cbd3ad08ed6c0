using System.Collections.Generic;

namespace Ralvefen.UI.Data
{
    /// <summary>
    /// Estado que viaja como UserState de la descarga: el proceso de retorno de quien la pidió.
    /// </summary>
    public class ServiceWebRequestState<T>
    {
        public ServiceRequestEventHandler<List<T>> AsyncCallback { get; set; }
    }
}
