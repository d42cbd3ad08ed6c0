namespace Ralvefen.StandIn
{
    public sealed partial class StandInServer
    {
        // Each service adds its paths here, one line each.
        private void MapAll()
        {
        }
    }
}
