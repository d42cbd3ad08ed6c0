namespace Ralvefen.StandIn
{
    public sealed partial class StandInServer
    {
        // Each service adds its paths here, one line each.
        private void MapAll()
        {
            Map(SmartService.Path, SmartService.Handle);
            Map(RewardsService.Path, new RewardsService().Handle);
            Map(CatalogoService.Path, CatalogoService.Handle);
            Map(UsuarioService.Path, UsuarioService.Handle);
            Map(RouteService.Path, RouteService.Handle);
        }
    }
}
