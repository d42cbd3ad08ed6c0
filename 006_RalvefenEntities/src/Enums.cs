/*
 * Three enums whose numbering starts at 1, so a default value of 0 matches no named member.
 */
namespace Ralvefen.Entities
{
    public enum CadenaEnum
    {
        RALVEFEN = 1
    }

    public enum TipoDispositivoEnum
    {
        IOS=1,
        WEB=2,
        POSMICROS=3,
        Android=4,
        WindowsMobile=5
    }

    public enum TipoRecargaEnum
    {
        DiaFijo = 1,
        MontoMinimo = 2
    }
}
