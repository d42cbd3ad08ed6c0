// Stand-in for the catalogue server the app's start downloads (UrlVersiones, UrlBebidas, UrlCafes, UrlComidas, UrlTiendas):
// <Path><feed> answers data/catalogo/<feed>.xml. Under <Path>roto/ it answers the feed cut in half (not well-formed XML),
// under <Path>lento/ it answers after SlowMilliseconds, longer than the app's TimeOut.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Ralvefen.StandIn
{
    public static class CatalogoService
    {
        public const string Path = "/catalogo/";
        public const int SlowMilliseconds = 30000;

        public static void Handle(HttpListenerContext context)
        {
            string feed = context.Request.Url.AbsolutePath.Substring(Path.Length);
            bool roto = feed.StartsWith("roto/", StringComparison.Ordinal);
            if (roto)
                feed = feed.Substring("roto/".Length);
            if (feed.StartsWith("lento/", StringComparison.Ordinal))
            {
                Thread.Sleep(SlowMilliseconds);
                feed = feed.Substring("lento/".Length);
            }
            string file = System.IO.Path.Combine(StandInServer.DataFolder, "catalogo", feed + ".xml");
            if (feed.Contains('/') || !File.Exists(file))
            {
                StandInServer.Reply(context, 404, "text/plain", "no existe " + feed);
                return;
            }
            string xml = File.ReadAllText(file);
            StandInServer.Reply(context, 200, "text/xml; charset=utf-8", roto ? xml.Substring(0, xml.Length / 2) : xml);
        }
    }
}
