/*
 * Master page whose logout handler clears the session, removes the forms-authentication ticket,
 * and sends the user to the login page, ending the current response.
 */
namespace WebForms_ControlOperaciones
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Security;

    public partial class SiteMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Unnamed_LoggingOut(object sender, LoginCancelEventArgs e)
        {
            Session.Clear();
            FormsAuthentication.SignOut();
            Context.Response.Redirect("~/Account/Login.aspx", true);
        }
    }
}
