namespace Ralvefen.UI.Helper {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RalvefenResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RalvefenResource() {
        }
        
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ralvefen.UI.Helper.RalvefenResource", typeof(RalvefenResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string access_token_twitter {
            get {
                return ResourceManager.GetString("access_token_twitter", resourceCulture);
            }
        }

        internal static string AppId {
            get {
                return ResourceManager.GetString("AppId", resourceCulture);
            }
        }

        internal static string ARViewCameraInitializeFailed {
            get {
                return ResourceManager.GetString("ARViewCameraInitializeFailed", resourceCulture);
            }
        }
        
        internal static string ARViewCommentsLoading {
            get {
                return ResourceManager.GetString("ARViewCommentsLoading", resourceCulture);
            }
        }
        
        internal static string ARViewNoComments {
            get {
                return ResourceManager.GetString("ARViewNoComments", resourceCulture);
            }
        }
        
        internal static string ARViewNotSupportMotion {
            get {
                return ResourceManager.GetString("ARViewNotSupportMotion", resourceCulture);
            }
        }
        
        internal static string ARViewStartMotionFailed {
            get {
                return ResourceManager.GetString("ARViewStartMotionFailed", resourceCulture);
            }
        }
        
        internal static string ARViewStopMotionFailed {
            get {
                return ResourceManager.GetString("ARViewStopMotionFailed", resourceCulture);
            }
        }

        internal static string AsuntoCorreo {
            get {
                return ResourceManager.GetString("AsuntoCorreo", resourceCulture);
            }
        }

        internal static string costumer_key_twitter {
            get {
                return ResourceManager.GetString("costumer_key_twitter", resourceCulture);
            }
        }
        
        internal static string DescripcionCorreo {
            get {
                return ResourceManager.GetString("DescripcionCorreo", resourceCulture);
            }
        }
        
        internal static string ExtendedPermissions {
            get {
                return ResourceManager.GetString("ExtendedPermissions", resourceCulture);
            }
        }
        
        internal static string Icon_AgregarFavoritos {
            get {
                return ResourceManager.GetString("Icon_AgregarFavoritos", resourceCulture);
            }
        }
        
        internal static string Icon_EditarBebidas {
            get {
                return ResourceManager.GetString("Icon_EditarBebidas", resourceCulture);
            }
        }
        
        internal static string Icon_QuitarFavoritos {
            get {
                return ResourceManager.GetString("Icon_QuitarFavoritos", resourceCulture);
            }
        }
        
        internal static string Label_AddMisBebidas {
            get {
                return ResourceManager.GetString("Label_AddMisBebidas", resourceCulture);
            }
        }
        
        internal static string Label_ConstruirBebida {
            get {
                return ResourceManager.GetString("Label_ConstruirBebida", resourceCulture);
            }
        }
        
        internal static string Label_DeviceNoSupport {
            get {
                return ResourceManager.GetString("Label_DeviceNoSupport", resourceCulture);
            }
        }
        
        internal static string Label_EliminarMisBebidas {
            get {
                return ResourceManager.GetString("Label_EliminarMisBebidas", resourceCulture);
            }
        }
        
        internal static string Label_GPS_Off {
            get {
                return ResourceManager.GetString("Label_GPS_Off", resourceCulture);
            }
        }
        
        internal static string Label_RealidadAumentada {
            get {
                return ResourceManager.GetString("Label_RealidadAumentada", resourceCulture);
            }
        }
        
        internal static string Label_TamanioGrande {
            get {
                return ResourceManager.GetString("Label_TamanioGrande", resourceCulture);
            }
        }
        
        internal static string Liga_SolicitaPassword {
            get {
                return ResourceManager.GetString("Liga_SolicitaPassword", resourceCulture);
            }
        }
        
        internal static string MaxNivel1 {
            get {
                return ResourceManager.GetString("MaxNivel1", resourceCulture);
            }
        }
        
        internal static string MaxNivel2 {
            get {
                return ResourceManager.GetString("MaxNivel2", resourceCulture);
            }
        }
        
        internal static string MaxNivel3 {
            get {
                return ResourceManager.GetString("MaxNivel3", resourceCulture);
            }
        }
        
        internal static string MinNivel1 {
            get {
                return ResourceManager.GetString("MinNivel1", resourceCulture);
            }
        }
        
        internal static string MinNivel12 {
            get {
                return ResourceManager.GetString("MinNivel12", resourceCulture);
            }
        }
        
        internal static string MinNivel3 {
            get {
                return ResourceManager.GetString("MinNivel3", resourceCulture);
            }
        }
        
        internal static string Nivel1 {
            get {
                return ResourceManager.GetString("Nivel1", resourceCulture);
            }
        }
        
        internal static string Nivel2 {
            get {
                return ResourceManager.GetString("Nivel2", resourceCulture);
            }
        }
        
        internal static string Nivel3 {
            get {
                return ResourceManager.GetString("Nivel3", resourceCulture);
            }
        }
        
        internal static string Propietario_Yo {
            get {
                return ResourceManager.GetString("Propietario_Yo", resourceCulture);
            }
        }

        internal static string redirect_uri {
            get {
                return ResourceManager.GetString("redirect_uri", resourceCulture);
            }
        }

        internal static string RestaurantAddress {
            get {
                return ResourceManager.GetString("RestaurantAddress", resourceCulture);
            }
        }
        
        internal static string RestaurantName {
            get {
                return ResourceManager.GetString("RestaurantName", resourceCulture);
            }
        }
        
        internal static string RestaurantPhoneNumber {
            get {
                return ResourceManager.GetString("RestaurantPhoneNumber", resourceCulture);
            }
        }

        internal static string secret_key_twitter {
            get {
                return ResourceManager.GetString("secret_key_twitter", resourceCulture);
            }
        }

        internal static string Tile_PlecaVerde {
            get {
                return ResourceManager.GetString("Tile_PlecaVerde", resourceCulture);
            }
        }
        
        internal static string TileMapa {
            get {
                return ResourceManager.GetString("TileMapa", resourceCulture);
            }
        }
        
        internal static string TimeOut {
            get {
                return ResourceManager.GetString("TimeOut", resourceCulture);
            }
        }

        internal static string token_secret_twitter {
            get {
                return ResourceManager.GetString("token_secret_twitter", resourceCulture);
            }
        }

        internal static string Url_AvisoPrivacidad {
            get {
                return ResourceManager.GetString("Url_AvisoPrivacidad", resourceCulture);
            }
        }
        
        internal static string Url_TerminosCondiciones {
            get {
                return ResourceManager.GetString("Url_TerminosCondiciones", resourceCulture);
            }
        }
        
        internal static string UrlBebidas {
            get {
                return ResourceManager.GetString("UrlBebidas", resourceCulture);
            }
        }
        
        internal static string UrlCafes {
            get {
                return ResourceManager.GetString("UrlCafes", resourceCulture);
            }
        }
        
        internal static string UrlComidas {
            get {
                return ResourceManager.GetString("UrlComidas", resourceCulture);
            }
        }
        
        internal static string UrlTiendas {
            get {
                return ResourceManager.GetString("UrlTiendas", resourceCulture);
            }
        }
        
        internal static string URLUsuario {
            get {
                return ResourceManager.GetString("URLUsuario", resourceCulture);
            }
        }
        
        internal static string UrlVersiones {
            get {
                return ResourceManager.GetString("UrlVersiones", resourceCulture);
            }
        }
        
        internal static string View_AcercaDe {
            get {
                return ResourceManager.GetString("View_AcercaDe", resourceCulture);
            }
        }
        
        internal static string View_Alimentos {
            get {
                return ResourceManager.GetString("View_Alimentos", resourceCulture);
            }
        }
        
        internal static string View_BebidasCalientes {
            get {
                return ResourceManager.GetString("View_BebidasCalientes", resourceCulture);
            }
        }
        
        internal static string View_BebidasFrias {
            get {
                return ResourceManager.GetString("View_BebidasFrias", resourceCulture);
            }
        }
        
        internal static string View_Cafes {
            get {
                return ResourceManager.GetString("View_Cafes", resourceCulture);
            }
        }
        
        internal static string View_CodigoAcceso {
            get {
                return ResourceManager.GetString("View_CodigoAcceso", resourceCulture);
            }
        }
        
        internal static string View_Configuracion {
            get {
                return ResourceManager.GetString("View_Configuracion", resourceCulture);
            }
        }
        
        internal static string View_ConstructorBebidas {
            get {
                return ResourceManager.GetString("View_ConstructorBebidas", resourceCulture);
            }
        }
        
        internal static string View_ConsultaTransacciones {
            get {
                return ResourceManager.GetString("View_ConsultaTransacciones", resourceCulture);
            }
        }
        
        internal static string View_Contactos {
            get {
                return ResourceManager.GetString("View_Contactos", resourceCulture);
            }
        }
        
        internal static string View_DetalleAlimentos {
            get {
                return ResourceManager.GetString("View_DetalleAlimentos", resourceCulture);
            }
        }
        
        internal static string View_DetalleBebidas {
            get {
                return ResourceManager.GetString("View_DetalleBebidas", resourceCulture);
            }
        }
        
        internal static string View_DetalleCafes {
            get {
                return ResourceManager.GetString("View_DetalleCafes", resourceCulture);
            }
        }
        
        internal static string View_FavoritosAlimentos {
            get {
                return ResourceManager.GetString("View_FavoritosAlimentos", resourceCulture);
            }
        }
        
        internal static string View_FavoritosBebidas {
            get {
                return ResourceManager.GetString("View_FavoritosBebidas", resourceCulture);
            }
        }
        
        internal static string View_FavoritosCafes {
            get {
                return ResourceManager.GetString("View_FavoritosCafes", resourceCulture);
            }
        }
        
        internal static string View_FavoritosTiendas {
            get {
                return ResourceManager.GetString("View_FavoritosTiendas", resourceCulture);
            }
        }
        
        internal static string View_Home {
            get {
                return ResourceManager.GetString("View_Home", resourceCulture);
            }
        }
        
        internal static string View_Horarios {
            get {
                return ResourceManager.GetString("View_Horarios", resourceCulture);
            }
        }
        
        internal static string View_ListadoBebidaCalientes {
            get {
                return ResourceManager.GetString("View_ListadoBebidaCalientes", resourceCulture);
            }
        }
        
        internal static string View_ListadoBebidaFrias {
            get {
                return ResourceManager.GetString("View_ListadoBebidaFrias", resourceCulture);
            }
        }
        
        internal static string View_LocalizaTiendas {
            get {
                return ResourceManager.GetString("View_LocalizaTiendas", resourceCulture);
            }
        }
        
        internal static string View_Mapa {
            get {
                return ResourceManager.GetString("View_Mapa", resourceCulture);
            }
        }
        
        internal static string View_ResultadosTiendas {
            get {
                return ResourceManager.GetString("View_ResultadosTiendas", resourceCulture);
            }
        }
        
        internal static string View_RewardBeneficios {
            get {
                return ResourceManager.GetString("View_RewardBeneficios", resourceCulture);
            }
        }
        
        internal static string View_RewardDetalle {
            get {
                return ResourceManager.GetString("View_RewardDetalle", resourceCulture);
            }
        }
        
        internal static string View_RewardPassword {
            get {
                return ResourceManager.GetString("View_RewardPassword", resourceCulture);
            }
        }
        
        internal static string View_Ruta {
            get {
                return ResourceManager.GetString("View_Ruta", resourceCulture);
            }
        }
    }
}
