// Stand-in for the Rewards user feed (URLUsuario): a sign-in service, so a plain one. <Path><mail>/<pass> answers that
// user of data/RewardsUsuarios.xml (card, birthday, stars, balance; no password) and 401 for an unknown mail or password.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Ralvefen.StandIn
{
    public static class UsuarioService
    {
        public const string Path = "/usuario/";

        public static void Handle(HttpListenerContext context)
        {
            string[] partes = context.Request.Url.AbsolutePath.Substring(Path.Length).Split('/').Select(Uri.UnescapeDataString).ToArray();
            XElement usuario = XDocument.Load(System.IO.Path.Combine(StandInServer.DataFolder, "RewardsUsuarios.xml")).Root.Elements("usuario")
                .FirstOrDefault(u => partes.Length == 2 && (string)u.Element("mail") == partes[0] && (string)u.Element("pass") == partes[1]);
            if (usuario == null)
            {
                StandInServer.Reply(context, 401, "text/plain", "usuario o contraseña incorrectos");
                return;
            }
            usuario.Element("pass").Remove();
            StandInServer.Reply(context, 200, "text/xml; charset=utf-8", new XElement("respuesta", usuario).ToString());
        }
    }
}
