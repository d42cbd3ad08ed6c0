/*
 * Empty entity class with no fields, properties or methods.
 */
namespace Ralvefen.Entities
{
    public class Movimiento
    {
    }
}
