/*
 * Callback types that receive a request's result, with or without typed data.
 */
using Ralvefen.UI.Model;

namespace Ralvefen.UI.Data
{
    public delegate void ServiceRequestEventHandler<T>(ServiceEventArgs<T> e);
    public delegate void ServiceRequestEventHandler(ServiceEventArgs e);
}
