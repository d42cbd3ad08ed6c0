/*
 * Actions for location pins, numbered 1 to 7, so the default value zero matches no member.
 */
namespace Ralvefen.UI.Helper
{
    /// <summary>
    /// Acciones para pinLocation
    /// </summary>
    public enum Accion
    {
        Cafe = 1,
        Comida = 2,
        Bebidas = 3,
        Tiendas = 4,
        Constructor = 5,
        Usuario = 6,
        Version = 7
    }
}
