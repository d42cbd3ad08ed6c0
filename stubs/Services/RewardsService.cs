// Stand-in for the Ralvefen Rewards JSON service that WSRewardsViewModel calls (sign-out): a sign-in service, so a plain one.
// Open sessions (token, idusuario) are seeded from data/RewardsSesiones.txt; cerrarSesion answers codigo 0 and closes a
// known session, codigo 1 otherwise. Under <Path>roto/ it answers a body that is not JSON, under <Path>lento/ it answers late.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading;

namespace Ralvefen.StandIn
{
    public sealed class RewardsService
    {
        public const string Path = "/Rewards/";
        public const int SlowMilliseconds = 5000;

        private readonly HashSet<string> _sessions = new HashSet<string>(
            File.ReadAllLines(System.IO.Path.Combine(StandInServer.DataFolder, "RewardsSesiones.txt")).Where(l => l.Length > 0 && l[0] != '#'));

        public void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Substring(Path.Length);
            if (path.StartsWith("roto/", StringComparison.Ordinal))
            {
                StandInServer.Reply(context, 200, "application/json", "<html>Error</html>");
                return;
            }
            if (path.StartsWith("lento/", StringComparison.Ordinal))
            {
                Thread.Sleep(SlowMilliseconds);
                path = path.Substring("lento/".Length);
            }
            if (path != "cerrarSesion")
            {
                StandInServer.Reply(context, 404, "text/plain", "not found");
                return;
            }
            using (JsonDocument request = JsonDocument.Parse(StandInServer.ReadBody(context)))
            {
                string session = request.RootElement.GetProperty("token").ToString() + " " + request.RootElement.GetProperty("idusuario").ToString();
                bool closed;
                lock (_sessions)
                    closed = _sessions.Remove(session);
                StandInServer.Reply(context, 200, "application/json", JsonSerializer.Serialize(closed
                    ? new { codigo = 0, descripcion = "Sesión cerrada" } : new { codigo = 1, descripcion = "Sesión no válida" }));
            }
        }
    }
}
