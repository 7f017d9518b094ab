/*
 * Accepts a login only when FormsAuthentication finds the entered user name and password among the
 * credentials in the web configuration.
 */
namespace Web.Account
{
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class Login : Page
    {
        protected void LoginUser_Authenticate(object sender, AuthenticateEventArgs e)
        {
            e.Authenticated = FormsAuthentication.Authenticate(LoginUser.UserName, LoginUser.Password);
        }
    }
}
