// Stand-in for Microsoft.AspNet.FriendlyUrls (not served here): extensionless page URLs and the mobile view with its switch.
namespace Microsoft.AspNet.FriendlyUrls
{
    using System.IO;
    using System.Web;
    using System.Web.Routing;
    using System.Web.UI;
    using Microsoft.AspNet.FriendlyUrls.Resolvers;

    /// <summary>
    /// This stub has only Off, while the library's enum also has Temporary and Permanent.
    /// </summary>
    public enum RedirectMode
    {
        Off
    }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class FriendlyUrlsExtensions
    {
        /// <summary>
        /// This stub ignores the settings argument, so AutoRedirectMode has no effect, unlike the
        /// library, which uses it to redirect requests for .aspx URLs to their extensionless form.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{newView}", new RouteValueDictionary { { "__FriendlyUrls_SwitchViews", true } }, new SwitchViewHandler()));
            routes.MapPageRoute(null, "{*page}", "~/{page}.aspx", false, null, new RouteValueDictionary { { "page", "[^.]*" } });
        }
    }

    public class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable => true;

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return this;
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, (string)context.Request.RequestContext.RouteData.Values["newView"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"], false);
        }
    }

    public class MobileMasterModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PreRequestHandlerExecute += (sender, e) =>
            {
                var page = application.Context.Handler as Page;
                if (page != null && WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(application.Context)))
                    page.PreInit += (s, a) =>
                    {
                        var mobile = Path.ChangeExtension(page.MasterPageFile ?? "", ".Mobile.Master");
                        if (File.Exists(page.Server.MapPath(mobile)))
                            page.MasterPageFile = mobile;
                    };
            };
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    using System.Web;

    public static class WebFormsFriendlyUrlResolver
    {
        public const string ViewCookie = "__FriendlyUrls_View";

        public static bool IsMobileView(HttpContextBase httpContext)
        {
            var view = httpContext.Request.Cookies[ViewCookie]?.Value;
            return view == null ? httpContext.Request.Browser.IsMobileDevice : view == "Mobile";
        }
    }
}
