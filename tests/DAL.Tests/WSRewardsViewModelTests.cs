using System.IO.IsolatedStorage;
using System.Threading.Tasks;
using Ralvefen.Entities;
using Ralvefen.StandIn;
using Xunit;

namespace Ralvefen.DAL.Tests
{
    // The phone settings are one object for the process: these cases run one after another in this class.
    public class WSRewardsViewModelTests
    {
        // J10 (first row): a known session is closed with codigo 0; then an unknown session, a bad reply and a late one.
        [Theory]
        [InlineData("", "tk-4f2a9c", 1001L, true, false, 0L)]
        [InlineData("", "tk-4f2a9c", 1002L, true, false, 1L)]
        [InlineData("roto/", "tk-4f2a9c", 1001L, false, false, null)]
        [InlineData("lento/", "tk-4f2a9c", 1001L, false, true, null)]
        public async Task J10_CerrarSesion(string path, string token, long idusuario, bool success, bool timeOut, long? codigo)
        {
            using (StandInServer server = new StandInServer(ServicioClientTests.FreePort()).Start())
            {
                IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
                settings["UrlRewards"] = server.BaseAddress + "Rewards/" + path;
                settings["TimeOutRewards"] = timeOut ? 500 : 20000;
                settings["token"] = token;
                settings["idusuario"] = idusuario;
                var finished = new TaskCompletionSource<FinishSmartServiceArgs<ConsultaCerrarSesion>>();
                var client = new WSRewardsViewModel();
                client.FinishCerrarSesion += (s, e) => finished.SetResult(e);

                client.SyncCerrarSesionRewardsWSService();

                FinishSmartServiceArgs<ConsultaCerrarSesion> args = await finished.Task;
                Assert.Equal(success, args.Success);
                Assert.Equal(timeOut, args.IsTimeOut);
                Assert.Equal(codigo, args.Data == null ? (long?)null : args.Data.codigo);
            }
        }
    }
}
