namespace Web
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Routing;
    using Microsoft.AspNet.FriendlyUrls.Resolvers;

    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView { get; private set; }
        protected string AlternateView { get; private set; }
        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Get the current view
            bool isMobileView = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            // The alternate label is always the opposite of the current one.
            CurrentView = isMobileView ? "Mobile" : "Desktop";
            AlternateView = isMobileView ? "Desktop" : "Mobile";

            // Check the Url Routes table for a route name "AspNet.FriendlyUrls.SwitchView"
            string routeName = "AspNet.FriendlyUrls.SwitchView";
            // Null when no route with this name is registered.
            RouteBase switchViewRoute = System.Web.Routing.RouteTable.Routes[routeName];
            if (switchViewRoute == null)
            {
                // Everything is not configured correctly, hide the UI
                this.Visible = false;
            }
            else
            {
                // Build the url to the switch view route
                string switchUrl = GetRouteUrl(routeName, new { newView = AlternateView, __FriendlyUrls_SwitchViews = true });
                // The encoded current URL lets the switch return here, and its own query string
                // stays inside this parameter.
                switchUrl = switchUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
                SwitchUrl = switchUrl;
            }
        }
    }
}
