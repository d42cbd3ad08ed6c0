// Los controles Pin y MyTienda importan este espacio de nombres; no contiene tipos.
namespace Ralvefen.UI.BusinessLogic
{
}
