/*
 * Master page for the mobile view, whose code-behind adds no behaviour to its designer-declared
 * placeholders.
 */
namespace Web
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class Site_Mobile : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
